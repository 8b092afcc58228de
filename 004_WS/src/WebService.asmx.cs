/*
 * Saves one stock movement line, either by inserting it through a stored procedure or by merging
 * it into a line already saved for the same document, and then adds the sent quantity to the
 * delivered amount of the linked order and inter-warehouse order. The caller's credentials are
 * checked first; then a lock is taken and an index and a trigger are switched off around every
 * write. stokHareketleriAktarilmismi decides the path by returning "0" for a new line or the saved
 * line's key. The result is the document key and line number as strings.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Data.SqlClient;
using System.Web.Security;
using System.Web.SessionState;
using Microsoft.Win32;

namespace WS
{
    public partial class WebService : System.Web.Services.WebService
    {
        /// <summary>
        /// Saves one stock movement line. A new line goes through the stored procedure, and a line
        /// already saved is added to. It returns the document key and the line number, or -1 for
        /// both when the insert or the update fails or the user name and password are not an
        /// active user's.
        /// </summary>
        [WebMethod]
        public string[] StokHarKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno,
        DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1,
        double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2,
        int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid,
        string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip,
        int sth_normal_iade, int sth_fileid)
        {
            // Slot 0 holds the document key and slot 1 the line number. Both start at 0 and are
            // turned into strings on the way out.
            int[] dongu_bitti = new int[2];

            // Holds "0" when no matching line is saved yet. Otherwise it holds the saved line's
            // sth_Guid, which the merge path uses as its row key.
            string varmi = "0";
            // The credential check comes before the lock, so a rejected caller never switches off
            // the index or the trigger.
            if (!new Kullanicilar().kullaniciGirisKontrol(kullaniciAdi, sifre)) return new[] { "-1", "-1" };
            // The index and the trigger are switched off before any write and switched back on in
            // the finally at the end of the method, also when a statement in between throws. Every
            // statement in between runs with both of them off, and no other request runs it meanwhile.
            System.Threading.Monitor.Enter(tetikKilidi);
            // A disabled index is not kept up to date, so the finally switches it back on with
            // REBUILD rather than a plain enable.
            sqlCalistir(kullaniciAdi, sifre, "ALTER INDEX NDX_SIPARISLER_OZET_01 ON SIPARISLER_OZET  DISABLE;");
            sqlCalistir(kullaniciAdi, sifre, "DISABLE TRIGGER mye_STOK_HAREKETLERI_Trigger ON STOK_HAREKETLERI;");
            try
            {
                // With a linked order its GUID is passed as an extra argument to the lookup. "0"
                // means no order is linked, and the shorter overload is used.
                if (sip_Guid != "0")
                {
                    varmi = stokHareketleriAktarilmismi(sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_parti_kodu, sth_stok_kod, sth_satirno, sth_cikis_depo_no, sth_lot_no, sip_Guid);
                }
                else
                {
                    varmi = stokHareketleriAktarilmismi(sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_parti_kodu, sth_stok_kod, sth_satirno, sth_cikis_depo_no, sth_lot_no);
                }
                // Both branches below, insert and merge, fall through to the delivered-quantity
                // updates unless their own catch returns early.
                if (varmi == "0")
                {
                    SqlConnection baglanti_vt = new SqlConnection(connectionStringOku());
                    try
                    {
                        baglanti_vt.Open();
                        SqlCommand MyCommand = baglanti_vt.CreateCommand();
                        // The procedure gets every incoming field and hands back the new document
                        // key and line number through the two Int32 output parameters added below.
                        MyCommand.CommandText = "dbo.sp_MBT_SaveDispatchAllTypesWithDAT";
                        MyCommand.CommandType = CommandType.StoredProcedure;
                        MyCommand.Parameters.AddWithValue("@sth_belgeno", sth_belgeno);
                        MyCommand.Parameters.AddWithValue("@sth_evrakno_seri", sth_evrakno_seri);
                        MyCommand.Parameters.AddWithValue("@sth_evrakno_sira", sth_evrakno_sira);
                        MyCommand.Parameters.AddWithValue("@sth_tarih", sth_tarih);
                        MyCommand.Parameters.AddWithValue("@sth_satirno", sth_satirno);
                        MyCommand.Parameters.AddWithValue("@sth_belge_tarih", sth_belge_tarih);
                        MyCommand.Parameters.AddWithValue("@sth_plasiyer_kodu", sth_plasiyer_kodu);
                        MyCommand.Parameters.AddWithValue("@sth_cari_kodu", sth_cari_kodu);
                        MyCommand.Parameters.AddWithValue("@sth_stok_kod", sth_stok_kod);
                        MyCommand.Parameters.AddWithValue("@sth_b_fiyat", sth_b_fiyat);
                        MyCommand.Parameters.AddWithValue("@sth_miktar", sth_miktar);
                        MyCommand.Parameters.AddWithValue("@sth_birim_pntr", sth_birim_pntr);
                        MyCommand.Parameters.AddWithValue("@sth_tutar", sth_tutar);
                        MyCommand.Parameters.AddWithValue("@sth_iskonto1", sth_iskonto1);
                        MyCommand.Parameters.AddWithValue("@sth_iskonto2", sth_iskonto2);
                        MyCommand.Parameters.AddWithValue("@sth_iskonto3", sth_iskonto3);
                        MyCommand.Parameters.AddWithValue("@sth_iskonto4", sth_iskonto4);
                        MyCommand.Parameters.AddWithValue("@sth_iskonto5", sth_iskonto5);
                        MyCommand.Parameters.AddWithValue("@sth_iskonto6", sth_iskonto6);
                        MyCommand.Parameters.AddWithValue("@sth_vergi_pntr", sth_vergi_pntr);
                        MyCommand.Parameters.AddWithValue("@sth_vergi", sth_vergi);
                        MyCommand.Parameters.AddWithValue("@sth_aciklama", sth_aciklama);
                        MyCommand.Parameters.AddWithValue("@sth_aciklama2", sth_aciklama2);
                        MyCommand.Parameters.AddWithValue("@sth_giris_depo_no", sth_giris_depo_no);
                        MyCommand.Parameters.AddWithValue("@sth_cikis_depo_no", sth_cikis_depo_no);
                        MyCommand.Parameters.AddWithValue("@sth_doviz_kodu", sth_doviz_kodu);
                        MyCommand.Parameters.AddWithValue("@sth_stok_doviz_cinsi", sth_stok_doviz_cinsi);
                        MyCommand.Parameters.AddWithValue("@sth_stok_sormerk", sth_stok_sormerk);
                        MyCommand.Parameters.AddWithValue("@sth_adres_no", sth_adres_no);
                        MyCommand.Parameters.AddWithValue("@sip_Guid", sip_Guid);
                        MyCommand.Parameters.AddWithValue("@ssip_Guid", ssip_Guid);
                        MyCommand.Parameters.AddWithValue("@sth_parti_kodu", sth_parti_kodu);
                        MyCommand.Parameters.AddWithValue("@sth_lot_no", sth_lot_no);
                        MyCommand.Parameters.AddWithValue("@sth_disticaret_turu", sth_disticaret_turu);
                        MyCommand.Parameters.AddWithValue("@ChHar_SeriNo", ChHar_SeriNo);
                        MyCommand.Parameters.AddWithValue("@MbtTakipNoAna", MbtTakipNoAna);
                        MyCommand.Parameters.AddWithValue("@MbtTakipNoDetay", MbtTakipNoDetay);
                        MyCommand.Parameters.AddWithValue("@sth_tip", sth_tip);
                        MyCommand.Parameters.AddWithValue("@sth_cins", sth_cins);
                        MyCommand.Parameters.AddWithValue("@sth_evraktip", sth_evraktip);
                        MyCommand.Parameters.AddWithValue("@sth_normal_iade", sth_normal_iade);
                        MyCommand.Parameters.AddWithValue("@sth_fileid", sth_fileid);
                        System.Data.IDbDataParameter keyFieldValueParam = MyCommand.CreateParameter();
                        keyFieldValueParam.ParameterName = "@KeyFieldValue";
                        keyFieldValueParam.Direction = System.Data.ParameterDirection.Output;
                        keyFieldValueParam.DbType = System.Data.DbType.Int32;
                        MyCommand.Parameters.Add(keyFieldValueParam);
                        System.Data.IDbDataParameter lineNumberParam = MyCommand.CreateParameter();
                        lineNumberParam.ParameterName = "@LineNumber";
                        lineNumberParam.Direction = System.Data.ParameterDirection.Output;
                        lineNumberParam.DbType = System.Data.DbType.Int32;
                        MyCommand.Parameters.Add(lineNumberParam);
                        // Output values are read only after ExecuteNonQuery returns, and closing
                        // the connection first does not clear them.
                        MyCommand.ExecuteNonQuery();

                        baglanti_vt.Close();
                        // If the procedure leaves an output as NULL, its value is DBNull, whose
                        // string is empty. int.Parse then throws, and the catch returns -1.
                        dongu_bitti[0] = int.Parse(keyFieldValueParam.Value.ToString());
                        dongu_bitti[1] = int.Parse(lineNumberParam.Value.ToString());
                        // For an inter-warehouse order, the value
                        // EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN returns for the new key
                        // is passed with ssip_Guid to stokHareketleriEkKaydet.
                        if (ssip_Guid != "0")
                        {
                            string stok_evrak_takip_id = EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(keyFieldValueParam.Value.ToString());
                            stokHareketleriEkKaydet(stok_evrak_takip_id, ssip_Guid);
                        }
                    }
                    catch
                    {
                        // Any failure in the try block gives -1 in both slots, and that includes the
                        // parse and the follow-up save. The delivered quantities are then left as they were.
                        dongu_bitti[0] = -1;
                        dongu_bitti[1] = -1;
                        baglanti_vt.Close();
                        // Returning here still runs the outer finally, so the trigger and index
                        // are switched back on and the lock is released.
                        return Array.ConvertAll(dongu_bitti, x => x.ToString());
                    }
                }
                else
                {
                    // On the merge path, the saved line's quantity, amount and six discounts are
                    // read first so the new values can be added to them. Up to the update's own
                    // try nothing is caught here, so an exception leaves the method after the
                    // finally has run.
                    double sth_iskonto1_eski = 0;
                    double sth_iskonto2_eski = 0;
                    double sth_iskonto3_eski = 0;
                    double sth_iskonto4_eski = 0;
                    double sth_iskonto5_eski = 0;
                    double sth_iskonto6_eski = 0;
                    double sth_miktar_eski = 0;
                    double sth_tutar_eski = 0;
                    double sth_birim_fiyat_eski = 0;

                    SqlConnection baglanti_vt2 = new SqlConnection(connectionStringOku());
                    baglanti_vt2.Open();
                    string komut = "SELECT TOP 1 * FROM STOK_HAREKETLERI WHERE sth_Guid=@sth_Guid";
                    SqlCommand MyCommand = new SqlCommand(komut, baglanti_vt2);
                    MyCommand.Parameters.AddWithValue("@sth_Guid", varmi);
                    SqlDataReader reader = MyCommand.ExecuteReader();
                    // When no row matches, every old value stays 0.
                    if (reader.Read())
                    {
                        sth_miktar_eski = double.Parse(reader["sth_miktar"].ToString());
                        sth_tutar_eski = double.Parse(reader["sth_tutar"].ToString());
                        sth_iskonto1_eski = double.Parse(reader["sth_iskonto1"].ToString());
                        sth_iskonto2_eski = double.Parse(reader["sth_iskonto2"].ToString());
                        sth_iskonto3_eski = double.Parse(reader["sth_iskonto3"].ToString());
                        sth_iskonto4_eski = double.Parse(reader["sth_iskonto4"].ToString());
                        sth_iskonto5_eski = double.Parse(reader["sth_iskonto5"].ToString());
                        sth_iskonto6_eski = double.Parse(reader["sth_iskonto6"].ToString());
                    }
                    reader.Close();
                    baglanti_vt2.Close();
                    // This is the unit price of the saved line, e.g. an amount of 100 over a
                    // quantity of 10 gives 10.
                    sth_birim_fiyat_eski = sth_tutar_eski / sth_miktar_eski;

                    string sth_proje_kodu = "";
                    string siparis_plasiyer_kodu = "";
                    string siparis_aciklama = "";
                    int sth_doviz_cinsi = 0;

                    double sth_tbkur = 1;
                    double sth_stoktbkur = 1;
                    double sth_carkur = 1;
                    double sth_maliyet_ana = 0;
                    double sth_maliyet_orjinal = 0;

                    // Project code, salesperson, description and currency type come from the
                    // linked order. Without one they stay empty strings and 0, and those empty
                    // strings are written into the row below.
                    if (sip_Guid != "0")
                    {
                        SqlConnection baglanti_vt3 = new SqlConnection(connectionStringOku());
                        baglanti_vt3.Open();
                        string komut3 = "SELECT TOP 1 * FROM SIPARISLER WHERE sip_Guid=@sip_Guid";
                        SqlCommand MyCommand3 = new SqlCommand(komut3, baglanti_vt3);
                        MyCommand3.Parameters.AddWithValue("@sip_Guid", sip_Guid);
                        SqlDataReader reader3 = MyCommand3.ExecuteReader();
                        if (reader3.Read())
                        {
                            sth_proje_kodu = reader3["sip_projekodu"].ToString();
                            siparis_plasiyer_kodu = reader3["sip_satici_kod"].ToString();
                            siparis_aciklama = reader3["sip_aciklama"].ToString();
                            sth_doviz_cinsi = int.Parse(reader3["sip_doviz_cinsi"].ToString());
                        }
                        reader3.Close();
                        baglanti_vt3.Close();
                    }
                    // Cost is the old unit price times the combined quantity. With a unit price of
                    // 10, an old quantity of 10 and a new one of 5, it is 10 × 15 = 150, rounded
                    // to the price decimal count. The incoming price and amount are not used on
                    // this path.
                    sth_maliyet_ana = Math.Round(sth_birim_fiyat_eski * (sth_miktar + sth_miktar_eski), virguldenSonraKacHaneFiyat);
                    sth_tbkur = DovizKur();
                    // The original cost is taken here, before any currency rate is applied.
                    sth_maliyet_orjinal = Math.Round(sth_maliyet_ana, 5);


                    int cins = sth_doviz_cinsi;
                    // A rate method of 0 for the customer is treated as 2 for every rate lookup
                    // below.
                    int cari_kur = cariKurHesapSekli(sth_cari_kodu);

                    if (cari_kur == 0)
                        cari_kur = 2;
                    double doviz_kuru = dovizKurBul(sth_tarih, cins.ToString(), cari_kur.ToString());

                    // The looked-up rate counts only when the order's currency type is not above
                    // 0, which includes the case of no order. Any positive type sets the rate to
                    // 1, which leaves every multiplication by it below unchanged.
                    if (sth_doviz_cinsi > 0)
                    {
                        doviz_kuru = 1;
                    }
                    // These three rates are looked up for currency type 1, the order's type and
                    // the stock's type, each with the same rate method.
                    sth_tbkur = dovizKurBul(sth_tarih, "1", cari_kur.ToString());
                    sth_carkur = dovizKurBul(sth_tarih, sth_doviz_cinsi.ToString(), cari_kur.ToString());
                    sth_stoktbkur = dovizKurBul(sth_tarih, sth_stok_doviz_cinsi.ToString(), cari_kur.ToString());


                    // Both hold the old plus the new quantity, e.g. 10 + 5 = 15, rounded to the
                    // quantity decimal count.
                    double sth_miktar_hesap = Math.Round(sth_miktar + sth_miktar_eski, virguldenSonraOkunacakMiktarUzunluk);
                    double sth_miktar_yeni = Math.Round(sth_miktar + sth_miktar_eski, virguldenSonraOkunacakMiktarUzunluk);

                    sth_maliyet_ana = Math.Round(sth_maliyet_ana * doviz_kuru, virguldenSonraKacHaneFiyat);

                    double iskonto_hesap_yeni1 = 0;
                    double iskonto_hesap_yeni2 = 0;
                    double iskonto_hesap_yeni3 = 0;
                    double iskonto_hesap_yeni4 = 0;
                    double iskonto_hesap_yeni5 = 0;
                    double iskonto_hesap_yeni6 = 0;

                    // Each discount is the sum of the saved and the incoming amount, e.g. 3 saved
                    // plus 2 sent gives 5.
                    iskonto_hesap_yeni1 = sth_iskonto1 + sth_iskonto1_eski;
                    iskonto_hesap_yeni1 = sth_iskonto1 + sth_iskonto1_eski;
                    iskonto_hesap_yeni2 = sth_iskonto2 + sth_iskonto2_eski;
                    iskonto_hesap_yeni3 = sth_iskonto3 + sth_iskonto3_eski;
                    iskonto_hesap_yeni4 = sth_iskonto4 + sth_iskonto4_eski;
                    iskonto_hesap_yeni5 = sth_iskonto5 + sth_iskonto5_eski;
                    iskonto_hesap_yeni6 = sth_iskonto6 + sth_iskonto6_eski;


                    // Tax is sth_vergi_pntr percent of the cost minus the six summed discounts. At
                    // a rate of 1, with a pointer of 20, a cost of 150 and discounts of 5, it is
                    // 20 × 145 / 100 = 29.
                    double sth_vergi_ = sth_vergi_pntr * ((sth_maliyet_ana) - iskonto_hesap_yeni1 - iskonto_hesap_yeni2 - iskonto_hesap_yeni3 - iskonto_hesap_yeni4 - iskonto_hesap_yeni5 - iskonto_hesap_yeni6) / 100 * doviz_kuru;

                    int sth_isk_mas1_ = 1;
                    int sth_isk_mas2_ = 1;
                    int sth_isk_mas3_ = 1;
                    int sth_isk_mas4_ = 1;
                    int sth_isk_mas5_ = 1;
                    int sth_isk_mas6_ = 1;

                    // A discount flag stays 1 when its summed discount is zero or negative and
                    // becomes 0 when it is positive.
                    if ((iskonto_hesap_yeni1) > 0) sth_isk_mas1_ = 0;
                    if ((iskonto_hesap_yeni2) > 0) sth_isk_mas2_ = 0;
                    if ((iskonto_hesap_yeni3) > 0) sth_isk_mas3_ = 0;
                    if ((iskonto_hesap_yeni4) > 0) sth_isk_mas4_ = 0;
                    if ((iskonto_hesap_yeni5) > 0) sth_isk_mas5_ = 0;
                    if ((iskonto_hesap_yeni6) > 0) sth_isk_mas6_ = 0;

                    SqlConnection baglanti_vt55 = new SqlConnection(connectionStringOku());
                    try
                    {
                        baglanti_vt55.Open();
                        // FillSchema reads the primary key along with the columns. Rows.Find needs
                        // that key, and SqlCommandBuilder uses it to build the UPDATE.
                        string komut5 = "SET DATEFORMAT ymd SELECT TOP 1 * FROM STOK_HAREKETLERI WITH (NOLOCK)  WHERE sth_Guid=@sth_Guid";
                        SqlDataAdapter myAdapterocari = new SqlDataAdapter(komut5, baglanti_vt55);
                        myAdapterocari.SelectCommand.Parameters.AddWithValue("@sth_Guid", varmi);
                        DataSet myDSocari = new DataSet("NORVELIA");
                        myAdapterocari.FillSchema(myDSocari, SchemaType.Source, "STOK_HAREKETLERI");
                        myAdapterocari.Fill(myDSocari, "STOK_HAREKETLERI");
                        DataTable mytableocari = myDSocari.Tables["STOK_HAREKETLERI"];
                        // Find returns null if the row has gone since the first read. The exception
                        // that follows is caught below, the line is left as it was and -1 is returned.
                        DataRow myrowocari = mytableocari.Rows.Find(varmi);
                        // Only the columns set below change. Salesperson, description and project
                        // code take the order's values, and the second quantity and the four
                        // expense fields are reset to 0.
                        myrowocari["sth_plasiyer_kodu"] = siparis_plasiyer_kodu;
                        myrowocari["sth_miktar"] = Math.Round(sth_miktar_yeni, virguldenSonraOkunacakMiktarUzunluk);
                        myrowocari["sth_miktar2"] = 0;
                        myrowocari["sth_birim_pntr"] = sth_birim_pntr;
                        // Amount and main cost both take the cost times the rate once more, so
                        // with a rate of 1 a cost of 150 stays 150.
                        myrowocari["sth_tutar"] = Math.Round(sth_maliyet_ana * doviz_kuru, virguldenSonraKacHaneFiyat);
                        myrowocari["sth_iskonto1"] = (iskonto_hesap_yeni1);
                        myrowocari["sth_iskonto2"] = (iskonto_hesap_yeni2);
                        myrowocari["sth_iskonto3"] = (iskonto_hesap_yeni3);
                        myrowocari["sth_iskonto4"] = (iskonto_hesap_yeni4);
                        myrowocari["sth_iskonto5"] = (iskonto_hesap_yeni5);
                        myrowocari["sth_iskonto6"] = (iskonto_hesap_yeni6);
                        myrowocari["sth_isk_mas1"] = sth_isk_mas1_;
                        myrowocari["sth_isk_mas2"] = sth_isk_mas2_;
                        myrowocari["sth_isk_mas3"] = sth_isk_mas3_;
                        myrowocari["sth_isk_mas4"] = sth_isk_mas4_;
                        myrowocari["sth_isk_mas5"] = sth_isk_mas5_;
                        myrowocari["sth_isk_mas6"] = sth_isk_mas6_;
                        myrowocari["sth_masraf1"] = 0;
                        myrowocari["sth_masraf2"] = 0;
                        myrowocari["sth_masraf3"] = 0;
                        myrowocari["sth_masraf4"] = 0;
                        myrowocari["sth_aciklama"] = siparis_aciklama;
                        // At a rate of 1 the tax from above, e.g. 29, is stored unchanged.
                        myrowocari["sth_vergi"] = sth_vergi_ * doviz_kuru;
                        myrowocari["sth_maliyet_ana"] = Math.Round(sth_maliyet_ana * doviz_kuru, virguldenSonraKacHaneFiyat);
                        // Alternative cost and original cost both get the value taken before any
                        // rate was applied.
                        myrowocari["sth_maliyet_alternatif"] = sth_maliyet_orjinal;
                        myrowocari["sth_maliyet_orjinal"] = sth_maliyet_orjinal;
                        myrowocari["sth_proje_kodu"] = sth_proje_kodu;

                        // Binding the builder to the adapter lets Update send the generated UPDATE
                        // for the changed row.
                        SqlCommandBuilder MyComocari = new SqlCommandBuilder(myAdapterocari);
                        myAdapterocari.Update(myDSocari, "STOK_HAREKETLERI");
                        baglanti_vt55.Close();
                    }
                    catch
                    {
                        // A failed update gives -1 in both slots, as a failed insert does, and the
                        // delivered quantities are left as they were.
                        dongu_bitti[0] = -1;
                        dongu_bitti[1] = -1;
                        baglanti_vt55.Close();
                        return Array.ConvertAll(dongu_bitti, x => x.ToString());
                    }

                    // After a merge, the key and line number come from
                    // EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN and stokHarekettenSatirNoBul,
                    // each given the saved line's GUID, not from the procedure.
                    dongu_bitti[0] = EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN(varmi);
                    dongu_bitti[1] = stokHarekettenSatirNoBul(varmi);
                }

                // This runs after both a successful insert and a successful merge. The delivered
                // quantity grows by the incoming sth_miktar only, not by the merged total, e.g. by
                // 5, not 15.
                SqlConnection baglanti_vt5 = new SqlConnection(connectionStringOku());
                baglanti_vt5.Open();
                SqlCommand updateSiparisler = new SqlCommand();
                if (sip_Guid != "0")
                {
                    // HOLDLOCK keeps the locks this statement takes until its transaction ends,
                    // while sip_teslim_miktar is read and added to in the same statement.
                    updateSiparisler = new SqlCommand("UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_teslim_miktar=(sip_teslim_miktar+ @miktar) WHERE sip_Guid =@sip_Guid", baglanti_vt5);
                    updateSiparisler.Parameters.AddWithValue("@miktar", sth_miktar);
                    updateSiparisler.Parameters.AddWithValue("@sip_Guid", sip_Guid);
                    updateSiparisler.ExecuteNonQuery();
                }
                if (ssip_Guid != "0")
                {
                    // The same addition is made on the inter-warehouse order. On the merge path,
                    // varmi passed below is the saved line's GUID.
                    updateSiparisler = new SqlCommand("UPDATE DEPOLAR_ARASI_SIPARISLER WITH (HOLDLOCK) SET ssip_teslim_miktar=ssip_teslim_miktar + @miktar WHERE ssip_Guid =@ssip_Guid", baglanti_vt5);
                    updateSiparisler.Parameters.AddWithValue("@miktar", sth_miktar);
                    updateSiparisler.Parameters.AddWithValue("@ssip_Guid", ssip_Guid);
                    updateSiparisler.ExecuteNonQuery();
                    stokHareketleriEkKaydet(varmi, ssip_Guid);
                }
                baglanti_vt5.Close();
            }
            finally
            {
                // This runs on every exit after the lock was taken, including the early returns
                // from both catch blocks and any uncaught exception, and the lock is released
                // last.
                sqlCalistir(kullaniciAdi, sifre, "ENABLE TRIGGER mye_STOK_HAREKETLERI_Trigger ON STOK_HAREKETLERI;");
                sqlCalistir(kullaniciAdi, sifre, "ALTER INDEX NDX_SIPARISLER_OZET_01 ON SIPARISLER_OZET  REBUILD;");
                System.Threading.Monitor.Exit(tetikKilidi);
            }
            // Reached after a successful insert or merge, the two ints go out as strings, e.g. {
            // "512", "3" }.
            return Array.ConvertAll(dongu_bitti, x => x.ToString());
        }
    }
}
