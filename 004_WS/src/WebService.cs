/*
 * Inserts single order lines and stock-count lines into the database over web methods, and looks
 * up tracking records by GUID or ID. SiparisKaydet and SayimKaydet each check the login, take the
 * next line number as MAX+1 for the document, build one row on a schema-only DataTable and insert
 * it through a SqlDataAdapter. They then use the new row's GUID to fetch a tracking ID and return
 * {trackingID, lineNo} as strings, or {"-1","-1"} on a failed login or an exception. The order
 * path also holds a static lock and disables the order table's trigger around the insert. It
 * resolves the price through a chain of helper queries that each return an 18-slot array. Every
 * helper opens and closes its own connection, so none of them share state with the caller's
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;

namespace WS
{
    public partial class WebService : System.Web.Services.WebService
    {
        // The triggers and the index are switched off for the whole table, so one request at a time
        // may run between switching them off and on again.
        static readonly object tetikKilidi = new object();

        /*******************************SIPARİŞ KAYDET*********************************/
        [WebMethod]
        public string[] SiparisKaydet(string kullaniciAdi, string sifre, string evrakSeri, int EvrakSiraNo, string musteriKodu, DateTime evrakTarihi, string stokKodu, double miktar, int depoNo, string stokSorumlulukMerkezi, int tipi, int cinsi)
        {
            // Result slots are [0] tracking ID and [1] line number, both starting at -1, so a
            // failed login returns {"-1","-1"} before any connection is opened.
            int[] sonuc = new int[2];
            sonuc[0] = -1; sonuc[1] = -1;
            if (!new Kullanicilar().kullaniciGirisKontrol(kullaniciAdi, sifre)) return Array.ConvertAll(sonuc, x => x.ToString());
            int EvrakTakip_ID = -1; int satirNo = -1;
            // The connection is only opened inside the try, so a failure before Open still reaches
            // the catch, which closes it.
            SqlConnection con = new SqlConnection(connectionStringOku());
            // The lock is taken before the try, so the line-number read below also runs inside it.
            // It is released only at the end, after the trigger is re-enabled. Because the catch
            // swallows every exception, the Exit is reached whenever the trigger statement itself
            // does not throw.
            System.Threading.Monitor.Enter(tetikKilidi);
            //***SIPARİŞ KAYIT***//
            try
            {
                //***SATIR NO BULUNMASI (EVRAK SERİ, EVRAK SIRA, TİP, CİNS)***//
                con.Open();
                string sqlCommand = "SELECT MAX(sip_satirno) as sip_satirno FROM SIPARISLER WITH (NOLOCK) WHERE sip_evrakno_seri=@evrakSeri and sip_evrakno_sira=" + EvrakSiraNo + " and sip_tip=" + tipi + " and sip_cins=" + cinsi + "";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                // MAX without GROUP BY always yields exactly one row, and that row holds NULL when
                // nothing matches. NULL turns into an empty string here, so the first line of a
                // new document gets 0, never -1.
                if (dr.Read())
                {
                    string satirNoString = dr["sip_satirno"].ToString();
                    if (satirNoString != "")
                    {
                        satirNo = int.Parse(dr["sip_satirno"].ToString()); satirNo++;
                    }
                    else satirNo = 0;
                }
                dr.Close();
                //***TRIGGER KAPATMA***//
                sqlCalistir(kullaniciAdi, sifre, "DISABLE TRIGGER fennelin_SIPARISLER_Trigger ON SIPARISLER;");
                //***SİPARİş KAYIT***//
                SqlDataAdapter da = new SqlDataAdapter("SET DATEFORMAT ymd SELECT * FROM SIPARISLER WITH (NOLOCK)  WHERE 1=2", con);
                // The WHERE 1=2 query returns no rows. FillSchema loads only the column
                // definitions, Fill adds nothing, and the one row added later is the only pending
                // change that Update sends as an INSERT.
                DataSet ds = new DataSet();
                da.FillSchema(ds, SchemaType.Source, "SIPARISLER");
                da.Fill(ds, "SIPARISLER");
                DataTable dt = ds.Tables["SIPARISLER"];
                DataRow drow = dt.NewRow();
                // The GUID is upper-cased because the same string is later the lookup key for the
                // tracking ID, and that lookup also upper-cases its argument.
                string siparisGuid = System.Guid.NewGuid().ToString().ToUpper();
                drow["sip_Guid"] = siparisGuid;
                drow["sip_DBCno"] = 0;
                drow["sip_SpecRECno"] = 0;
                drow["sip_iptal"] = 0;
                drow["sip_fileid"] = 21;
                drow["sip_hidden"] = 0;
                drow["sip_kilitli"] = 0;
                drow["sip_degisti"] = 0;
                drow["sip_firmano"] = 0;
                drow["sip_subeno"] = 0;
                drow["sip_checksum"] = 0;
                drow["sip_create_user"] = kullaniciAdi;
                drow["sip_create_date"] = DateTime.Now;
                drow["sip_lastup_user"] = kullaniciAdi;
                drow["sip_lastup_date"] = DateTime.Now;
                drow["sip_special1"] = "";
                drow["sip_special2"] = "";
                drow["sip_special3"] = "";
                //***DETAY KONTROLLER***//
                drow["sip_tarih"] = String.Format("{0:yyyy-MM-dd 00:00:00}", evrakTarihi);
                // Formatting the dates with a fixed 00:00:00 drops the time of day, so an order at
                // 15:42 is stored at midnight of that date.
                drow["sip_teslim_tarih"] = String.Format("{0:yyyy-MM-dd 00:00:00}", evrakTarihi);
                drow["sip_tip"] = tipi;
                drow["sip_cins"] = cinsi;
                drow["sip_evrakno_seri"] = evrakSeri;
                drow["sip_evrakno_sira"] = EvrakSiraNo;
                drow["sip_satirno"] = satirNo;
                drow["sip_belgeno"] = "";
                drow["sip_belge_tarih"] = String.Format("{0:yyyy-MM-dd 00:00:00}", evrakTarihi);
                drow["sip_stok_kod"] = stokKodu;
                drow["sip_satici_kod"] = "";
                drow["sip_musteri_kod"] = musteriKodu;
                // Slot layout as the price helpers fill it: [0] gross unit price, odd slots 1 to
                // 11 the six discount rates, even slots 2 to 12 the six discount amounts, 13 to 16
                // the four expense values, and 17 the currency type. Any slot not filled stays 0.
                double[] fiyat = new double[18];
                //***STOK FİYATI***//
                int cariKurHesapSekliInt = cariKurHesapSekli(musteriKodu);
                // The exchange rate is fetched for every order, but it is kept only when the
                // resolved price carries a non-zero currency type (see the check after the price
                // lookup).
                float doviz_kuru = dovizKurBul(evrakTarihi, "1", cariKurHesapSekliInt.ToString());
                int satisSartiDoviz = 0;
                // Type 1 takes its price only from the purchase conditions. Every other type tries
                // the customer's sales conditions, then the customer's price list, then the depot
                // price. Each later step runs only while the gross price is still 0.
                if (tipi == 1)
                {
                    fiyat = SatinAlmaFiyat(stokKodu, musteriKodu);
                    // The currency type arrives as a double and is converted through its text
                    // form, so a value like 2 becomes the int 2.
                    satisSartiDoviz = int.Parse(fiyat[17].ToString());
                }
                else
                {
                    fiyat = SatisSartiFiyat(stokKodu, musteriKodu);
                    satisSartiDoviz = int.Parse(fiyat[17].ToString());
                    // A gross price of 0 means no active sales condition matched, or that
                    // condition held a zero price. Either way the customer's price list is tried
                    // next.
                    if (fiyat[0] == 0)
                    {
                        string fiyatListesiNo = "1";
                        fiyatListesiNo = cariFiyatListesiNo(musteriKodu).ToString();
                        fiyat = SatisFiyatCariFiyatListesineGore(stokKodu, fiyatListesiNo);
                        satisSartiDoviz = int.Parse(fiyat[17].ToString());
                    }
                    // This runs again after the price-list step, so a zero from that step falls
                    // through to the depot-based price, whose result is used even if it is also 0.
                    if (fiyat[0] == 0)
                    {
                        fiyat = SatisFiyatDepoyaGore(stokKodu, depoNo.ToString());
                        satisSartiDoviz = int.Parse(fiyat[17].ToString());
                    }
                }
                //***STOK FİYATI***//
                if (satisSartiDoviz == 0) doviz_kuru = 1;
                // With a currency type of 0 the rate is forced to 1, so the stored unit price
                // equals the looked-up one. Example: price 10 with currency type 1 and a fetched
                // rate of 30 stores 300.
                drow["sip_b_fiyat"] = float.Parse(fiyat[0].ToString()) * doviz_kuru;
                drow["sip_miktar"] = miktar;
                drow["sip_teslim_miktar"] = 0;
                // Line total = unit price × quantity × the same rate. Example: price 10, quantity
                // 3, currency type 0 gives 10 × 3 × 1 = 30.
                double tutar = 0; if (satisSartiDoviz == 0) doviz_kuru = 1; tutar = double.Parse(fiyat[0].ToString()) * miktar * doviz_kuru;
                drow["sip_tutar"] = tutar;
                // The discount-amount slots are multiplied by the quantity, so this code treats
                // them as per-unit amounts. Example: 1.5 in slot 2 with quantity 3 stores 4.5.
                drow["sip_iskonto_1"] = double.Parse(fiyat[2].ToString()) * miktar;
                drow["sip_iskonto_2"] = double.Parse(fiyat[4].ToString()) * miktar;
                drow["sip_iskonto_3"] = double.Parse(fiyat[6].ToString()) * miktar;
                drow["sip_iskonto_4"] = double.Parse(fiyat[8].ToString()) * miktar;
                drow["sip_iskonto_5"] = double.Parse(fiyat[10].ToString()) * miktar;
                drow["sip_iskonto_6"] = double.Parse(fiyat[12].ToString()) * miktar;
                drow["sip_masraf_1"] = 0;
                drow["sip_masraf_2"] = 0;
                drow["sip_masraf_3"] = 0;
                drow["sip_masraf_4"] = 0;
                // The stock's tax pointer both goes into the row and selects the rate below: 2 →
                // 0.01, 3 → 0.08, 4 → 0.18, and any other value → 0.
                double stokVergiKodu = stokVergiPntr(stokKodu);
                drow["sip_vergi_pntr"] = stokVergiKodu;
                double vergiTutari = 0.01;
                double kdvDeger = 0.08;
                double kdvDeger2 = 0.18;
                double kdv = 0; if (stokVergiKodu == 2) kdv = double.Parse(vergiTutari.ToString()); if (stokVergiKodu == 3) kdv = double.Parse(kdvDeger.ToString()); if (stokVergiKodu == 4) kdv = double.Parse(kdvDeger2.ToString());
                // Tax is charged on the total after all six per-unit discount amounts times the
                // quantity are subtracted. Example: total 30, slot 2 = 1, quantity 3, pointer 4
                // gives 0.18 × (30 − 3) = 4.86. This base uses the rate-adjusted total but
                // unconverted discounts.
                kdv = kdv * (tutar - double.Parse(fiyat[2].ToString()) * miktar - double.Parse(fiyat[4].ToString()) * miktar - double.Parse(fiyat[6].ToString()) * miktar - double.Parse(fiyat[8].ToString()) * miktar - double.Parse(fiyat[10].ToString()) * miktar - float.Parse(fiyat[12].ToString()) * miktar);
                drow["sip_vergi"] = kdv;
                drow["sip_masvergi_pntr"] = 0;
                drow["sip_masvergi"] = 0;
                // The payment plan comes from the purchase conditions for this stock and customer
                // whatever the order type. If no condition exists it is "0".
                drow["sip_opno"] = SatinAlmaVade(stokKodu, musteriKodu);
                drow["sip_aciklama"] = "";
                drow["sip_depono"] = depoNo;
                drow["sip_OnaylayanKulNo"] = 0;
                drow["sip_vergisiz_fl"] = 0;
                drow["sip_kapat_fl"] = 0;
                drow["sip_stok_sormerk"] = stokSorumlulukMerkezi;
                // Both responsibility-centre columns receive the single stokSorumlulukMerkezi
                // argument.
                drow["sip_cari_sormerk"] = stokSorumlulukMerkezi;
                //***DOVİZ***//
                drow["sip_doviz_cinsi"] = 0;
                drow["sip_doviz_kuru"] = 1;
                cariKurHesapSekliInt = cariKurHesapSekli(musteriKodu);
                // The secondary rate is looked up again with the same inputs and stored as
                // fetched, even when the line's own rate was forced to 1 above.
                drow["sip_alt_doviz_kuru"] = dovizKurBul(evrakTarihi, "1", cariKurHesapSekliInt.ToString());
                drow["sip_adresno"] = 1;
                drow["sip_teslimturu"] = "";
                drow["sip_cagrilabilir_fl"] = 0;
                drow["sip_prosip_uid"] = "00000000-0000-0000-0000-000000000000";
                // Discount rates come from the odd slots and expense values from slots 13 to 16.
                // These stay 0 whenever the price came from a price list or the depot price.
                drow["sip_iskonto1"] = fiyat[1];
                drow["sip_iskonto2"] = fiyat[3];
                drow["sip_iskonto3"] = fiyat[5];
                drow["sip_iskonto4"] = fiyat[7];
                drow["sip_iskonto5"] = fiyat[9];
                drow["sip_iskonto6"] = fiyat[11];
                drow["sip_masraf1"] = fiyat[13];
                drow["sip_masraf2"] = fiyat[14];
                drow["sip_masraf3"] = fiyat[15];
                drow["sip_masraf4"] = fiyat[16];
                drow["sip_isk1"] = 0;
                drow["sip_isk2"] = 0;
                drow["sip_isk3"] = 0;
                drow["sip_isk4"] = 0;
                drow["sip_isk5"] = 0;
                drow["sip_isk6"] = 0;
                drow["sip_mas1"] = 0;
                drow["sip_mas2"] = 0;
                drow["sip_mas3"] = 0;
                drow["sip_mas4"] = 0;
                drow["sip_aciklama2"] = "";
                drow["sip_Exp_Imp_Kodu"] = "";
                drow["sip_kar_orani"] = 0;
                drow["sip_durumu"] = 0;
                drow["sip_stal_uid"] = "00000000-0000-0000-0000-000000000000";
                drow["sip_planlananmiktar"] = 0;
                drow["sip_teklif_uid"] = "00000000-0000-0000-0000-000000000000";
                drow["sip_parti_kodu"] = "";
                drow["sip_lot_no"] = 0;
                drow["sip_projekodu"] = "";
                drow["sip_paket_kod"] = "";
                drow["sip_kapatmanedenkod"] = "";
                drow["sip_projekodu"] = "";
                drow["sip_birim_pntr"] = 1;
                drow["sip_gecerlilik_tarihi"] = "1899-12-30 00:00:00.000";
                // Update uses the INSERT that SqlCommandBuilder derives from the adapter's SELECT,
                // so the row must satisfy every constraint of the table schema.
                dt.Rows.Add(drow);
                SqlCommandBuilder cb = new SqlCommandBuilder(da);
                da.Update(ds, "SIPARISLER");
                String sqlCommandOzelKod9 = siparisGuid;
                // The connection is closed before the lookup because the lookup opens a connection
                // of its own.
                con.Close();
                // The tracking ID is found by the new row's GUID. If no tracking row matches, or
                // the lookup hits a SqlException, the result is 0 rather than -1.
                EvrakTakip_ID = EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(sqlCommandOzelKod9);
                sonuc[0] = EvrakTakip_ID; sonuc[1] = satirNo;
            }
            catch
            {
                // Any exception resets both slots to -1. A failure after Update has run still
                // reports -1, even though the row is already in the table.
                sonuc[0] = -1; sonuc[1] = -1;
                con.Close();
            }
            //***TRIGGER AÇMA***//
            sqlCalistir(kullaniciAdi, sifre, "ENABLE TRIGGER fennelin_SIPARISLER_Trigger ON SIPARISLER;");
            // The lock is released only after the trigger is enabled again, so no other order can
            // start while the trigger is off.
            System.Threading.Monitor.Exit(tetikKilidi);
            // The int results are returned as strings, e.g. {42, 3} becomes {"42", "3"}.
            return Array.ConvertAll(sonuc, x => x.ToString());
        }
        /// <summary>
        /// Returns the payment plan from the purchase condition with the latest start date not
        /// after now, with both codes trimmed on the right. It returns "0" when nothing matches or
        /// on any exception.
        /// </summary>
        public string SatinAlmaVade(string stokkod, string carikod)
        {
            string vade = "0";
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                string sqlCommand = "SELECT sas_odeme_plan AS VADE from SATINALMA_SARTLARI where sas_basla_tarih<=GetDate()  and sas_stok_kod=@stokkod AND sas_cari_kod=@carikod order by sas_basla_tarih desc";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                cmd.Parameters.AddWithValue("@stokkod", stokkod.TrimEnd());
                cmd.Parameters.AddWithValue("@carikod", carikod.TrimEnd());
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    vade = dr["VADE"].ToString();
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return vade;
        }
        /// <summary>
        /// Price from the customer's price list: fn_StokSatisFiyati gets the untrimmed stock code,
        /// the list number and 1, while the row filter uses the trimmed code. Only the first
        /// matching row is read.
        /// </summary>
        public double[] SatisFiyatCariFiyatListesineGore(string stokkod, string fiyatListesiNo)
        {
            double[] fiyat = new double[18];
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                string sqlCommand = "SELECT dbo.fn_StokSatisFiyati(@stokkod,@fiyatListesiNo,1) AS sfiyat_fiyati,sfiyat_doviz from STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@stokkodKirpik";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                cmd.Parameters.AddWithValue("@stokkod", stokkod);
                cmd.Parameters.AddWithValue("@fiyatListesiNo", fiyatListesiNo);
                cmd.Parameters.AddWithValue("@stokkodKirpik", stokkod.TrimEnd());
                SqlDataReader dr = cmd.ExecuteReader();
                // With no matching row the array stays all zero, which makes the caller fall
                // through to the depot price.
                if (dr.Read())
                {
                    // A NULL price becomes an empty string, which double.Parse rejects. The catch
                    // then returns the array with slot 0 still 0.
                    fiyat[0] = double.Parse(dr["sfiyat_fiyati"].ToString());
                    fiyat[1] = 0;
                    fiyat[2] = 0;
                    fiyat[3] = 0;
                    fiyat[4] = 0;
                    fiyat[5] = 0;
                    fiyat[6] = 0;
                    fiyat[7] = 0;
                    fiyat[8] = 0;
                    fiyat[9] = 0;
                    fiyat[10] = 0;
                    fiyat[11] = 0;
                    fiyat[12] = 0;
                    fiyat[13] = 0;
                    fiyat[14] = 0;
                    fiyat[15] = 0;
                    fiyat[16] = 0;
                    fiyat[17] = double.Parse(dr["sfiyat_doviz"].ToString());
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return fiyat;
        }
        /// <summary>
        /// Same as the price-list lookup except that fn_StokSatisFiyati receives 1 as its second
        /// argument and the depot code as its third. Only slots 0 and 17 are ever non-zero.
        /// </summary>
        public double[] SatisFiyatDepoyaGore(string stokkod, string depoKodu)
        {
            double[] fiyat = new double[18];
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                string sqlCommand = "SELECT dbo.fn_StokSatisFiyati(@stokkod,1,@depoKodu) AS sfiyat_fiyati,sfiyat_doviz from STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=@stokkodKirpik";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                cmd.Parameters.AddWithValue("@stokkod", stokkod);
                cmd.Parameters.AddWithValue("@depoKodu", depoKodu);
                cmd.Parameters.AddWithValue("@stokkodKirpik", stokkod.TrimEnd());
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    fiyat[0] = double.Parse(dr["sfiyat_fiyati"].ToString());
                    fiyat[1] = 0;
                    fiyat[2] = 0;
                    fiyat[3] = 0;
                    fiyat[4] = 0;
                    fiyat[5] = 0;
                    fiyat[6] = 0;
                    fiyat[7] = 0;
                    fiyat[8] = 0;
                    fiyat[9] = 0;
                    fiyat[10] = 0;
                    fiyat[11] = 0;
                    fiyat[12] = 0;
                    fiyat[13] = 0;
                    fiyat[14] = 0;
                    fiyat[15] = 0;
                    fiyat[16] = 0;
                    fiyat[17] = double.Parse(dr["sfiyat_doviz"].ToString());
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return fiyat;
        }
        /// <summary>
        /// Reads the sales condition that is active right now (start ≤ now ≤ end), preferring the
        /// latest start date. Matching is on the customer's parent account, not the customer
        /// itself.
        /// </summary>
        public double[] SatisSartiFiyat(string stokkod, string carikod)
        {
            // Resolved before the try, so this lookup runs on its own connection before this
            // method opens one.
            string carikod2 = anaCariyiBul(carikod);
            double[] fiyat = new double[18];
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                string sqlCommand = "SELECT sat_brut_fiyat,sat_det_isk_yuzde1,sat_det_isk_miktar1,sat_det_isk_yuzde2,sat_det_isk_miktar2,sat_det_isk_yuzde3,sat_det_isk_miktar3,sat_det_isk_yuzde4,sat_det_isk_miktar4,sat_det_isk_yuzde5,sat_det_isk_miktar5,sat_det_isk_yuzde6,sat_det_isk_miktar6,sat_det_mas_uyg1,sat_det_mas_uyg2,sat_det_mas_uyg3,sat_det_mas_uyg4,sat_doviz_cinsi from SATIS_SARTLARI where sat_basla_tarih<=GetDate() and sat_bitis_tarih>=GetDate() and sat_stok_kod=@stokkod AND sat_cari_kod=@carikod order by sat_basla_tarih desc";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                cmd.Parameters.AddWithValue("@stokkod", stokkod.TrimEnd());
                cmd.Parameters.AddWithValue("@carikod", carikod2.TrimEnd());
                SqlDataReader dr = cmd.ExecuteReader();
                // Only the first row is read, i.e. the active condition with the latest start
                // date. Without a match, or when any column fails to parse, the remaining slots
                // stay 0.
                if (dr.Read())
                {
                    fiyat[0] = double.Parse(dr["sat_brut_fiyat"].ToString());
                    fiyat[1] = double.Parse(dr["sat_det_isk_yuzde1"].ToString());
                    fiyat[2] = double.Parse(dr["sat_det_isk_miktar1"].ToString());
                    fiyat[3] = double.Parse(dr["sat_det_isk_yuzde2"].ToString());
                    fiyat[4] = double.Parse(dr["sat_det_isk_miktar2"].ToString());
                    fiyat[5] = double.Parse(dr["sat_det_isk_yuzde3"].ToString());
                    fiyat[6] = double.Parse(dr["sat_det_isk_miktar3"].ToString());
                    fiyat[7] = double.Parse(dr["sat_det_isk_yuzde4"].ToString());
                    fiyat[8] = double.Parse(dr["sat_det_isk_miktar4"].ToString());
                    fiyat[9] = double.Parse(dr["sat_det_isk_yuzde5"].ToString());
                    fiyat[10] = double.Parse(dr["sat_det_isk_miktar5"].ToString());
                    fiyat[11] = double.Parse(dr["sat_det_isk_yuzde6"].ToString());
                    fiyat[12] = double.Parse(dr["sat_det_isk_miktar6"].ToString());
                    fiyat[13] = double.Parse(dr["sat_det_mas_uyg1"].ToString());
                    fiyat[14] = double.Parse(dr["sat_det_mas_uyg2"].ToString());
                    fiyat[15] = double.Parse(dr["sat_det_mas_uyg3"].ToString());
                    fiyat[16] = double.Parse(dr["sat_det_mas_uyg4"].ToString());
                    fiyat[17] = double.Parse(dr["sat_doviz_cinsi"].ToString());
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return fiyat;
        }
        /// <summary>
        /// Returns the parent account code when CARI_HESAPLAR has a non-blank one, otherwise the
        /// given code. Example: "C1" with parent "P1" gives "P1"; "C2" with a blank parent gives
        /// "C2".
        /// </summary>
        private string anaCariyiBul(string carikod)
        {
            string anaCariKodu = "";
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                string sqlCommand = "SELECT cari_Ana_cari_kodu FROM CARI_HESAPLAR WHERE cari_kod=@carikod";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                cmd.Parameters.AddWithValue("@carikod", carikod ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    anaCariKodu = dr["cari_Ana_cari_kodu"].ToString();
                }
                dr.Close();
                con.Close();
                // An account without a row also ends up here with an empty string, so it is
                // treated like one with a blank parent and falls back to its own code.
                if (anaCariKodu.Trim() == "")
                {
                    anaCariKodu = carikod;
                }
            }
            catch
            {
                // An exception skips the fallback above, so this path returns whatever was read so
                // far, normally the empty string.
                con.Close();
            }
            return anaCariKodu;
        }
        /// <summary>
        /// Purchase conditions are filtered only by start date, with no end date, and match the
        /// customer code directly rather than its parent account. The latest condition that has
        /// started wins.
        /// </summary>
        public double[] SatinAlmaFiyat(string stokkod, string carikod)
        {
            double[] fiyat = new double[18];
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                string sqlCommand = "SELECT sas_brut_fiyat,sas_isk_uyg1,sas_isk_miktar1,sas_isk_uyg2,sas_isk_miktar2,sas_isk_uyg3,sas_isk_miktar3,sas_isk_uyg4,sas_isk_miktar4,sas_isk_uyg5,sas_isk_miktar5,sas_isk_uyg6,sas_isk_miktar6,sas_mas_uyg1,sas_mas_uyg2,sas_mas_uyg3,sas_mas_uyg4,sas_doviz_cinsi from SATINALMA_SARTLARI where sas_basla_tarih<=GetDate()  and sas_stok_kod=@stokkod AND sas_cari_kod=@carikod order by sas_basla_tarih desc";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                cmd.Parameters.AddWithValue("@stokkod", stokkod.TrimEnd());
                cmd.Parameters.AddWithValue("@carikod", carikod.TrimEnd());
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    fiyat[0] = double.Parse(dr["sas_brut_fiyat"].ToString());
                    fiyat[1] = double.Parse(dr["sas_isk_uyg1"].ToString());
                    fiyat[2] = double.Parse(dr["sas_isk_miktar1"].ToString());
                    fiyat[3] = double.Parse(dr["sas_isk_uyg2"].ToString());
                    fiyat[4] = double.Parse(dr["sas_isk_miktar2"].ToString());
                    fiyat[5] = double.Parse(dr["sas_isk_uyg3"].ToString());
                    fiyat[6] = double.Parse(dr["sas_isk_miktar3"].ToString());
                    fiyat[7] = double.Parse(dr["sas_isk_uyg4"].ToString());
                    fiyat[8] = double.Parse(dr["sas_isk_miktar4"].ToString());
                    fiyat[9] = double.Parse(dr["sas_isk_uyg5"].ToString());
                    fiyat[10] = double.Parse(dr["sas_isk_miktar5"].ToString());
                    fiyat[11] = double.Parse(dr["sas_isk_uyg6"].ToString());
                    fiyat[12] = double.Parse(dr["sas_isk_miktar6"].ToString());
                    fiyat[13] = double.Parse(dr["sas_mas_uyg1"].ToString());
                    fiyat[14] = double.Parse(dr["sas_mas_uyg2"].ToString());
                    fiyat[15] = double.Parse(dr["sas_mas_uyg3"].ToString());
                    fiyat[16] = double.Parse(dr["sas_mas_uyg4"].ToString());
                    fiyat[17] = double.Parse(dr["sas_doviz_cinsi"].ToString());
                }
                dr.Close();
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return fiyat;
        }
        /// <summary>
        /// Average cost as the sum of cost over the sum of quantity for this stock's movements with
        /// sth_tip 0 and sth_evraktip 3. Example: costs 100 and 50 on quantities 10 and 5 give 150
        /// / 15 = 10.
        /// </summary>
        private double OrtalamaFiyat(String stokKodu, int depoNo)
        {
            double fiyat = 0;
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open(); String FiyatSql = "select sum(sth_maliyet_ana)/sum(sth_miktar) AS FIYAT from dbo.STOK_HAREKETLERI WITH (NOLOCK) where sth_tip=0 and sth_evraktip=3 and sth_stok_kod=@stokKodu";
                SqlCommand cmdStok = new SqlCommand(FiyatSql, con);
                cmdStok.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader drStok = cmdStok.ExecuteReader();
                if (drStok.Read())
                {
                    // The value is parsed as float, so it keeps single precision before it is
                    // widened back to double.
                    fiyat = float.Parse(drStok["FIYAT"].ToString());
                }
                drStok.Close(); drStok.Close();
                con.Close();
            }
            catch
            {
                // No matching movements make the SUM NULL, and a zero total quantity makes SQL
                // Server raise a divide-by-zero error. Both end here with 0.
                con.Close(); fiyat = 0;
            }
            return fiyat;
        }
        /*******************************SIPARİŞ KAYDET*********************************/
        /*******************************SAYIM KAYDET***********************************/
        [WebMethod]
        public string[] SayimKaydet(string kullaniciAdi, string sifre, int sayimEvakNo, int depoNo, int sayimNo, DateTime sayimTarihi, string barkod, string stokKodu, string partiKodu, int LotNo, string seriNumarasi, double miktar)
        {
            // Same result shape as SiparisKaydet. Unlike it, this method takes no lock and leaves
            // the table's triggers as they are.
            int[] sonuc = new int[2];
            sonuc[0] = -1; sonuc[1] = -1;
            if (!new Kullanicilar().kullaniciGirisKontrol(kullaniciAdi, sifre)) return Array.ConvertAll(sonuc, x => x.ToString());
            int EvrakTakip_ID = -1; int satirNo = -1;
            SqlConnection con = new SqlConnection(connectionStringOku());
            //***SAYIM KAYIT***//
            try
            {
                //***SATIR NO BULUNMASI TARİH DEPO***//
                con.Open();
                // The date is written as a literal with SET DATEFORMAT ymd so it parses as
                // year-month-day. Lines are numbered per date, depot and count document. Example:
                // an existing MAX of 4 gives 5.
                string sqlCommand = "SET DATEFORMAT ymd SELECT MAX(sym_satirno) as sym_satirno FROM SAYIM_SONUCLARI WITH (NOLOCK) WHERE sym_tarihi='" + String.Format("{0:yyyy-MM-dd 00:00:00}", sayimTarihi) + "' AND sym_depono=" + depoNo + " and sym_evrakno=" + sayimEvakNo + "";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    string satirNoString = dr["sym_satirno"].ToString();
                    if (satirNoString != "")
                    {
                        satirNo = int.Parse(dr["sym_satirno"].ToString()); satirNo++;
                    }
                    else satirNo = 0;
                }
                dr.Close();
                //***SAYIM KAYIT***//
                SqlDataAdapter da = new SqlDataAdapter("SET DATEFORMAT ymd SELECT * FROM SAYIM_SONUCLARI WITH (NOLOCK) WHERE 1=2", con);
                // An empty schema-only table again serves as the template for the single inserted
                // row.
                DataSet ds = new DataSet();
                da.FillSchema(ds, SchemaType.Source, "SAYIM_SONUCLARI");
                da.Fill(ds, "SAYIM_SONUCLARI");
                DataTable dt = ds.Tables["SAYIM_SONUCLARI"];
                DataRow drow = dt.NewRow();
                string sayimGuid = System.Guid.NewGuid().ToString().ToUpper();
                drow["sym_Guid"] = sayimGuid;
                drow["sym_DBCno"] = 0;
                drow["sym_SpecRECno"] = 0;
                drow["sym_iptal"] = 0;
                drow["sym_hidden"] = 0;
                drow["sym_kilitli"] = 0;
                drow["sym_degisti"] = 0;
                drow["sym_fileid"] = 28;
                drow["sym_checksum"] = 0;
                drow["sym_create_user"] = kullaniciAdi;
                drow["sym_create_date"] = DateTime.Now;
                drow["sym_lastup_user"] = 1;
                drow["sym_lastup_date"] = DateTime.Now;
                // The time of day is dropped, which keeps the stored date equal to the literal
                // used when counting existing lines.
                drow["sym_tarihi"] = String.Format("{0:yyyy-MM-dd 00:00:00}", sayimTarihi);
                drow["sym_depono"] = depoNo;
                drow["sym_evrakno"] = sayimEvakNo;
                drow["sym_satirno"] = satirNo;
                drow["sym_Stokkodu"] = stokKodu;
                drow["sym_birim_pntr"] = 1;
                drow["sym_reyonkodu"] = 0;
                drow["sym_koridorkodu"] = 0;
                drow["sym_rafkodu"] = 0;
                //***MİKTAR***//
                if (sayimNo == 1)
                {
                    // The count number chooses which of the five quantity columns receives the
                    // amount, and the rest are set to 0. Any sayimNo outside 1 to 5 sets none of
                    // them, so they keep the schema defaults.
                    drow["sym_miktar1"] = miktar;
                    drow["sym_miktar2"] = 0;
                    drow["sym_miktar3"] = 0;
                    drow["sym_miktar4"] = 0;
                    drow["sym_miktar5"] = 0;
                }
                else if (sayimNo == 2)
                {
                    drow["sym_miktar1"] = 0;
                    drow["sym_miktar2"] = miktar;
                    drow["sym_miktar3"] = 0;
                    drow["sym_miktar4"] = 0;
                    drow["sym_miktar5"] = 0;
                }
                else if (sayimNo == 3)
                {
                    drow["sym_miktar1"] = 0;
                    drow["sym_miktar2"] = 0;
                    drow["sym_miktar3"] = miktar;
                    drow["sym_miktar4"] = 0;
                    drow["sym_miktar5"] = 0;
                }
                else if (sayimNo == 4)
                {
                    drow["sym_miktar1"] = 0;
                    drow["sym_miktar2"] = 0;
                    drow["sym_miktar3"] = 0;
                    drow["sym_miktar4"] = miktar;
                    drow["sym_miktar5"] = 0;
                }
                else if (sayimNo == 5)
                {
                    drow["sym_miktar1"] = 0;
                    drow["sym_miktar2"] = 0;
                    drow["sym_miktar3"] = 0;
                    drow["sym_miktar4"] = 0;
                    drow["sym_miktar5"] = miktar;
                }
                // When a batch code is given, a lot number of 0 becomes 1. Example: batch "A" with
                // lot 0 is stored as lot 1, while an empty batch code keeps lot 0.
                if (partiKodu != "")
                { if (LotNo.ToString() == "" || LotNo.ToString() == "0") LotNo = 1; }
                drow["sym_barkod"] = barkod;
                drow["sym_renkno"] = 0;
                drow["sym_bedenno"] = 0;
                drow["sym_lot_no"] = LotNo;
                drow["sym_parti_kodu"] = partiKodu;
                drow["sym_serino"] = seriNumarasi;
                //***MİKTAR***//
                drow["sym_special1"] = "";
                drow["sym_special2"] = "";
                drow["sym_special3"] = "";
                dt.Rows.Add(drow);
                SqlCommandBuilder cb = new SqlCommandBuilder(da);
                // The row is inserted before the batch card check, so a failure while creating the
                // card reports -1 even though the count row already exists.
                da.Update(ds, "SAYIM_SONUCLARI");
                // ***PARTİ VARMI KONTROL ET YOKSA AÇ***//
                if (!partiLotKartiVarmi(partiKodu, LotNo) && partiKodu != "")
                {
                    // A card is created only for a non-empty batch code that the check reports
                    // missing. The check itself is evaluated first, even for an empty code,
                    // because it is the left operand of &&.
                    partiLotKaydet(stokKodu, partiKodu, LotNo);
                }
                // ***PARTİ VARMI KONTROL ET YOKSA AÇ***//
                String sqlCommandOzelKod9 = sayimGuid;
                // Closed before the lookup, which uses its own connection, just as in the order
                // path.
                con.Close();
                EvrakTakip_ID = EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(sqlCommandOzelKod9);
                sonuc[0] = EvrakTakip_ID; sonuc[1] = satirNo;
            }
            catch
            {
                sonuc[0] = -1; sonuc[1] = -1;
                con.Close();
            }
            return Array.ConvertAll(sonuc, x => x.ToString());
        }
        /*******************************SAYIM KAYDET***********************************/
        /*******************************MIROLIA EVRAK TAKİP*********************************/
        //***MIROLIA EVRAK TAKİP ***//
        [WebMethod]
        public int EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(String MikroGuid)
        {
            // Returns 0 when no tracking row has this GUID or when a SqlException occurs. Other
            // exceptions are not caught here.
            int ID = 0;
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                //***ID GET***//
                con.Open();
                String sqlCommand = "SELECT ID FROM MBTEVRAKTAKIP WHERE MIKROGUID=@mikroGuid";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                // The GUID is upper-cased before matching, so callers may pass it in either case.
                cmd.Parameters.AddWithValue("@mikroGuid", MikroGuid.ToUpper());
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // The ID column is converted through its text form, and only the first
                    // matching row is used.
                    ID = int.Parse(dr["ID"].ToString());
                }
                dr.Close();
                con.Close();
                //***ID GET***//
            }
            catch (SqlException)
            {
                con.Close();
                ID = 0;
            }
            return ID;
        }
        [WebMethod]
        public String EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(String ID)
        {
            // Reverse lookup: it returns the upper-cased GUID for a tracking ID, or "0" when
            // nothing matches or a SqlException occurs.
            String GUID = "0";
            //***GUID GETİR***//
            SqlConnection con = new SqlConnection(connectionStringOku());
            try
            {
                con.Open();
                String sqlCommand = "SELECT MIKROGUID FROM MBTEVRAKTAKIP WHERE ID=@id";
                SqlCommand cmd = new SqlCommand(sqlCommand, con);
                // The ID is sent as a string parameter and a null ID is sent as an empty string,
                // so SQL Server converts it when it compares against the ID column.
                cmd.Parameters.AddWithValue("@id", ID ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    GUID = dr["MIKROGUID"].ToString().ToUpper();
                }
                dr.Close();
                con.Close();
                //***GUID GETİR***//
            }
            catch (SqlException)
            {
                con.Close();
                GUID = "0";
            }
            return GUID;
        }
        /*******************************MIROLIA EVRAK TAKİP*********************************/
    }
}
