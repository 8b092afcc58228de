/*
 * Moves document and stock-count data between the terminal's local SQL Server Compact company
 * database and a web service. The reader methods each open their own connection from
 * frmTerminalGiris.connectionStringCESirket, fill a DataSet with one named table using
 * parameterised filters, and swallow any error. The two loader methods pull order lines from the
 * web service, look up each line's VAT rate with StokKdvOrani, and store the lines through
 * KontrolEvrakKaydet or KontrolEvrakKaydetSiparisIcin. SayimKaydet adds to a SAYIM row or inserts
 * one, depending on what SayimVarmi finds. SayimAktar later sends the rows still flagged
 * AKTARILDI=0 to the service and flags each accepted row 1.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    partial class IslemlerOflline
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }
        /// <summary>
        /// Returns the lines of one document from EVRAKLARIM, renamed to sth_* columns in a table
        /// named STOK_HAREKETLERI and ordered by line number. The filter values come from the mbt*
        /// string arguments. Because of the inner join with STOKLAR, a line whose stock code has no
        /// STOKLAR row is left out.
        /// </summary>
        public DataSet StokHarGetir(string EvrakSeri, string EvrakSira, string Tipi, string Cinsi, int EvrakTipi, int NormalIade,string mbtEvrakTipi, string mbtGirisCikisTipi, string mbtNormalIade)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet ds = new DataSet();
            SqlCeConnection connection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                // sthek_Guid, sth_har_doviz_cinsi and sth_kilitli are constant literals rather
                // than values read from EVRAKLARIM, so every returned row has the same value in
                // them.
                string strSQL = "SELECT ID as sth_RECno," +
                                "SIPGUID AS sth_sip_recid_recno," +
                                "'' As sthek_Guid," +
                                "SSIPGUID As sth_subesip_uid," +
                                "SH.STOKKODU AS sth_stok_kod," +
                               "SH.HEDEFDEPOKODU AS sth_giris_depo_no,SH.DEPOKODU AS sth_cikis_depo_no," +
                               "S.sto_isim," +
                                "SH.TARIH AS sth_tarih," +
                               "SH.MIKTAR AS sth_miktar," +
                                "SH.PARTIKODU AS sth_parti_kodu," +
                                "SH.LOTNO AS sth_lot_no," +
                                "SH.SATIRNO AS sth_satirno," +
                                "SH.TAKIPNO AS sth_Guid," +
                                "'0' AS sth_har_doviz_cinsi," +
                                "SH.MUSTERIKODU AS sth_cari_kodu," +
                                "'False' AS sth_kilitli," +
                                "SH.NETAGIRLIK,SH.BRUTAGIRLIK" +
                                " FROM EVRAKLARIM SH,STOKLAR S where SH.STOKKODU=S.sto_kod and SH.EVRAKSERI=@EvrakSeri and SH.EVRAKSIRA=@EvrakSira " +
                                " AND SH.EVRAKTIPI=@EvrakTipi and SH.GIRISCIKISTIPI=@GirisCikisTipi and SH.NORMALIADE =@NormalIade " +
                                " ORDER BY SH.SATIRNO ASC";
                SqlCeDataAdapter da = new SqlCeDataAdapter(strSQL, connection);
                // Null arguments are sent as empty strings, so a null filter matches only rows
                // that store an empty value.
                da.SelectCommand.Parameters.AddWithValue("@EvrakSeri", EvrakSeri ?? "");
                da.SelectCommand.Parameters.AddWithValue("@EvrakSira", EvrakSira ?? "");
                da.SelectCommand.Parameters.AddWithValue("@EvrakTipi", mbtEvrakTipi ?? "");
                da.SelectCommand.Parameters.AddWithValue("@GirisCikisTipi", mbtGirisCikisTipi ?? "");
                da.SelectCommand.Parameters.AddWithValue("@NormalIade", mbtNormalIade ?? "");
                // Fill puts the result under the table name STOK_HAREKETLERI, which is the name a
                // caller must use to read it back.
                da.Fill(ds, "STOK_HAREKETLERI");
                connection.Close();
            }
            catch
            {
                // Any exception is swallowed and the same DataSet is still returned, so a failed
                // open or query can look like an empty result to the caller.
                connection.Close();
            }
            return ds;
        }
        /// <summary>
        /// Same lookup as StokHarGetir over EVRAKLARIM, but with a smaller set of sip_* columns
        /// that includes the stock name, put in a table named SIPARISLER. Errors are swallowed the
        /// same way.
        /// </summary>
        public DataSet SiparisGetir(string EvrakSeri, string EvrakSira, int tipi, int cinsi, string mbtEvrakTipi, string mbtGirisCikisTipi, string mbtNormalIade)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet ds = new DataSet();
            SqlCeConnection connection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string strSQL = "SELECT ID as sip_RECno," +
                               "S.STOKKODU AS sip_stok_kod," +
                               "S.DEPOKODU AS sip_depono," +
                               "S.MUSTERIKODU AS sip_musteri_kod," +
                               "S.TARIH AS sip_tarih," +
                               "S.MIKTAR AS sip_miktar," +
                               "S.SATIRNO AS sip_satirno," +
                               "S.TAKIPNO AS sip_Guid,"+
                               "ST.sto_isim" +
                                " FROM EVRAKLARIM S,STOKLAR ST where S.STOKKODU=ST.sto_kod and S.EVRAKSERI=@EvrakSeri and S.EVRAKSIRA=@EvrakSira AND S.EVRAKTIPI=@EvrakTipi and S.NORMALIADE=@NormalIade AND S.GIRISCIKISTIPI=@GirisCikisTipi ORDER BY S.SATIRNO ASC";
                SqlCeDataAdapter da = new SqlCeDataAdapter(strSQL, connection);
                da.SelectCommand.Parameters.AddWithValue("@EvrakSeri", EvrakSeri ?? "");
                da.SelectCommand.Parameters.AddWithValue("@EvrakSira", EvrakSira ?? "");
                da.SelectCommand.Parameters.AddWithValue("@EvrakTipi", mbtEvrakTipi ?? "");
                da.SelectCommand.Parameters.AddWithValue("@NormalIade", mbtNormalIade ?? "");
                da.SelectCommand.Parameters.AddWithValue("@GirisCikisTipi", mbtGirisCikisTipi ?? "");
                da.Fill(ds, "SIPARISLER");
                connection.Close();
            }
            catch
            {
                connection.Close();
            }
            return ds;
        }
        /// <summary>
        /// Reads the lines of one document from KONTROLEVRAKLARIM for one customer and one
        /// NORMALIADE value into SEVKEDILMEMISSIPARISLER. The filter does not use document type or
        /// in/out type. Both MIKTAR and TESLIMMIKTAR are returned, so a caller can compare the
        /// ordered and delivered quantities on each line.
        /// </summary>
        public DataSet SiparisGetirSevkEdilmeyenler(string EvrakSeri, string EvrakSira, int tipi, int cinsi, string mbtEvrakTipi, string mbtGirisCikisTipi, string mbtNormalIade, string musteriKodu)
        {
           SqlCeConnection connection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            DataSet ds = new DataSet();
            try
            {
                connection.Open();
                string strSQL = "SELECT ID as sip_RECno," +
                               "DAS.STOKKODU AS sip_stok_kod," +
                               "DAS.DEPOKODU AS sip_depono," +
                               "DAS.HEDEFDEPOKODU AS sip_girdepo," +
                               "DAS.MIKTAR AS sip_miktar," +
                               "DAS.SATIRNO AS sip_satirno," +
                               "DAS.TESLIMMIKTAR AS sip_teslim_miktar," +
                               "'0' AS sip_doviz_cinsi," +
                               "S.sto_isim" +
                                " FROM KONTROLEVRAKLARIM DAS,STOKLAR S where DAS.STOKKODU=S.sto_kod and DAS.EVRAKSERI=@EvrakSeri and DAS.EVRAKSIRA=@EvrakSira " +
                                " and DAS.NORMALIADE=@NormalIade  and DAS.MUSTERIKODU=@MusteriKodu ORDER BY DAS.SATIRNO ASC";
                SqlCeDataAdapter da = new SqlCeDataAdapter(strSQL, connection);
                da.SelectCommand.Parameters.AddWithValue("@EvrakSeri", EvrakSeri ?? "");
                da.SelectCommand.Parameters.AddWithValue("@EvrakSira", EvrakSira ?? "");
                da.SelectCommand.Parameters.AddWithValue("@NormalIade", mbtNormalIade ?? "");
                da.SelectCommand.Parameters.AddWithValue("@MusteriKodu", musteriKodu ?? "");
                da.Fill(ds, "SEVKEDILMEMISSIPARISLER");
                connection.Close();
            }
            catch
            {
               connection.Close();
            }
            return ds;
        }
        /// <summary>
        /// Variant of StokHarGetir that reads KONTROLEVRAKLARIM instead of EVRAKLARIM. It returns
        /// no warehouse, customer or weight columns but uses the same table name, STOK_HAREKETLERI.
        /// </summary>
        public DataSet StokHarGetir2(string EvrakSeri, string EvrakSira, string Tipi, string Cinsi, int EvrakTipi, int NormalIade,string mbtEvrakTipi, string mbtGirisCikisTipi, string mbtNormalIade)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;

            DataSet ds = new DataSet();
            SqlCeConnection connection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string strSQL = "SELECT ID as sth_RECno," +
                                "SIPGUID AS sth_sip_recid_recno," +
                                "'' As sthek_Guid," +
                                "SSIPGUID As sth_subesip_uid," +
                                "'0' as sth_har_doviz_cinsi," +
                                "SH.STOKKODU AS sth_stok_kod, " +
                                "SH.TARIH AS sth_tarih," +
                                "SH.MIKTAR AS sth_miktar," +
                                "SH.PARTIKODU AS sth_parti_kodu," +
                                "SH.LOTNO AS sth_lot_no," +
                                "SH.SATIRNO AS sth_satirno," +
                                "SH.SIPGUID AS sth_sip_recid_recno," +
                                "SH.TAKIPNO AS sth_Guid," +
                                "S.sto_isim" +
                                " FROM KONTROLEVRAKLARIM SH,STOKLAR S where SH.STOKKODU=S.sto_kod and SH.EVRAKSERI=@EvrakSeri and SH.EVRAKSIRA=@EvrakSira " +
                                " AND SH.GIRICIKISTIPI=@GirisCikisTipi and SH.NORMALIADE =@NormalIade and SH.EVRAKTIPI=@EvrakTipi " +
                                " ORDER BY SH.SATIRNO ASC";
                
                SqlCeDataAdapter da = new SqlCeDataAdapter(strSQL, connection);
                da.SelectCommand.Parameters.AddWithValue("@EvrakSeri", EvrakSeri ?? "");
                da.SelectCommand.Parameters.AddWithValue("@EvrakSira", EvrakSira ?? "");
                da.SelectCommand.Parameters.AddWithValue("@GirisCikisTipi", mbtGirisCikisTipi ?? "");
                da.SelectCommand.Parameters.AddWithValue("@NormalIade", mbtNormalIade ?? "");
                da.SelectCommand.Parameters.AddWithValue("@EvrakTipi", mbtEvrakTipi ?? "");
                da.Fill(ds, "STOK_HAREKETLERI");
                connection.Close();
            }
            catch
            {
                connection.Close();
            }
            return ds;
        }
        /// <summary>
        /// Fetches a warehouse-transfer order from the web service and stores every line that is
        /// not deleted with KontrolEvrakKaydet. Document type, in/out type and kind are fixed to
        /// DEPOSEVK, CG and NORMAL, the currency to TL, and all discount rates and amounts to zero.
        /// A value that fails int, double or DateTime parsing throws out of the method, and the
        /// lines saved before it stay saved.
        /// </summary>
        public void DepolarArasiSiparisKontrolEvragiYukle(string evrakSeri, string EvrakSira)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            System.Data.DataSet mydataset = new System.Data.DataSet();
            // The empty DataSet created just above is replaced by the service result, and only its
            // first table is used.
            mydataset = ws.DepolarArasiSiparisGetir(evrakSeri, EvrakSira);
            System.Data.DataTable mydatatable = mydataset.Tables.Count > 0 ? mydataset.Tables[0] : null;
            string depoNumarasi = "";
            string depoNumarasi2 = "";
            int counter;
            System.Data.DataRow workrow;
            double stokKdvOrani;
            if (mydatatable == null)
                return;
            counter = 0;
            while ((counter < mydatatable.Rows.Count))
            {
                workrow = mydatatable.Rows[counter];
                // Rows marked Deleted are skipped, because reading their columns would throw.
                if ((workrow.RowState != System.Data.DataRowState.Deleted))
                {
                    // The receiving warehouse comes from ssip_girdepo and the issuing warehouse
                    // from ssip_cikdepo. The call below passes the issuing warehouse first.
                    depoNumarasi = workrow["ssip_girdepo"].ToString();
                    depoNumarasi2 = workrow["ssip_cikdepo"].ToString();
                    stokKdvOrani = StokKdvOrani(workrow["ssip_stok_kod"].ToString());
                    // VAT amount = rate × ssip_tutar / 100; for example, a rate of 18 on a total
                    // of 250 gives 45. The last two arguments are an empty string and then the row
                    // Guid.
                    KontrolEvrakKaydet(evrakSeri, EvrakSira, "", int.Parse(workrow["ssip_satirno"].ToString()), workrow["ssip_Guid"].ToString(),
                    "", "0", System.DateTime.Parse(workrow["ssip_tarih"].ToString()), depoNumarasi2, depoNumarasi, workrow["ssip_stok_kod"].ToString(), "", 1,
                    "", double.Parse(workrow["ssip_miktar"].ToString()), double.Parse(workrow["ssip_teslim_miktar"].ToString()),
                    "", "TL", double.Parse(workrow["ssip_b_fiyat"].ToString()), 0, 0, 0, 0, 0,
                    0, 0, 0, stokKdvOrani,
                    (stokKdvOrani * double.Parse(workrow["ssip_tutar"].ToString()) / 100),
                    double.Parse(workrow["ssip_tutar"].ToString()), "DEPOSEVK", "CG", "NORMAL", 0, "", frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, "", workrow["ssip_Guid"].ToString());
                }
                counter = (counter + 1);
            }
        }
        /// <summary>
        /// Fetches unshipped order lines from the web service and turns each line's discount
        /// amounts into chained percentages. Only lines that still have quantity left to deliver,
        /// stock in the given warehouse and a non-zero approver are stored with
        /// KontrolEvrakKaydetSiparisIcin. depoNumarasi is used only for the stock check; the stored
        /// warehouse codes both come from sip_depono.
        /// </summary>
        public void SiparisKontrolEvragiYukle(string evrakSeri, string EvrakSira, int sip_tip, int sip_cins, string mbtEvrakTipi, string mbtGirisCikisTipi, int depoNumarasi)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;

            System.Data.DataSet mydataset = new System.Data.DataSet();
            mydataset = ws.SiparisGetirSevkEdilmeyenler(evrakSeri, EvrakSira, sip_tip, sip_cins);
            System.Data.DataTable mydatatable = mydataset.Tables.Count > 0 ? mydataset.Tables[0] : null;
            string depoKodu = "";
            string depoNumarasi2 = "";
            int counter;
            System.Data.DataRow workrow;
            double stokKdvOrani;
            double birinci_deger = 0;
            double ikinci_deger = 0;
            double ucuncu_deger = 0;
            double dorduncu_deger = 0;
            double birinci_oran = 0;
            double ikinci_oran = 0;
            double ucuncu_oran = 0;
            double dorduncu_oran = 0;
            double tutar = 0;
            double onceki_ilk_iskovto = 0;
            double onceki_ikinci_iskovto = 0;
            double onceki_ucuncu_iskovto = 0;
            // An empty DataSet gives a null table and ends the load here.
            if (mydatatable == null)
                return;
            counter = 0;
            while ((counter < mydatatable.Rows.Count))
            {
                workrow = mydatatable.Rows[counter];
                if ((workrow.RowState != System.Data.DataRowState.Deleted))
                {
                    // Both warehouse arguments passed to the save call hold the same sip_depono
                    // value.
                    depoKodu = workrow["sip_depono"].ToString();
                    depoNumarasi2 = workrow["sip_depono"].ToString();
                    stokKdvOrani = StokKdvOrani(workrow["sip_stok_kod"].ToString());
                    // Every discount variable is reset at the start of each row, so values from
                    // the previous row never carry over when the branches below do not run.
                    tutar = 0;
                    birinci_deger = 0;
                    ikinci_deger = 0;
                    ucuncu_deger = 0;
                    dorduncu_deger = 0;
                    birinci_oran = 0;
                    ikinci_oran = 0;
                    ucuncu_oran = 0;
                    dorduncu_oran = 0;

                    // Each rate is taken against the amount left after the earlier discounts.
                    // Example: total 1000 with discounts 100, 90, 0 and 81 gives 10%, then 90/900
                    // = 10%, then 0/810 = 0%, then 81/810 = 10%.
                    tutar = double.Parse(workrow["sip_tutar"].ToString());
                    // With a negative total neither branch runs, so the amounts and rates stay at
                    // the zero set above. If earlier discounts use up the whole total, a later
                    // divisor is 0, and double division gives Infinity or NaN instead of throwing.
                    if (tutar > 0)
                    {
                        birinci_deger = double.Parse(workrow["sip_iskonto_1"].ToString());
                        ikinci_deger = double.Parse(workrow["sip_iskonto_2"].ToString());
                        ucuncu_deger = double.Parse(workrow["sip_iskonto_3"].ToString());
                        dorduncu_deger = double.Parse(workrow["sip_iskonto_4"].ToString());

                        birinci_oran = (birinci_deger / tutar * 100);
                        onceki_ilk_iskovto = (tutar - birinci_deger);
                        ikinci_oran = (ikinci_deger / onceki_ilk_iskovto * 100);
                        onceki_ikinci_iskovto = (tutar - birinci_deger - ikinci_deger);
                        ucuncu_oran = (ucuncu_deger / onceki_ikinci_iskovto * 100);
                        onceki_ucuncu_iskovto = (tutar - birinci_deger - ikinci_deger - ucuncu_deger);
                        dorduncu_oran = (dorduncu_deger / onceki_ucuncu_iskovto * 100);
                    }
                    if (tutar == 0)
                    {
                        birinci_deger = 0;
                        ikinci_deger = 0;
                        ucuncu_deger = 0;
                        dorduncu_deger = 0;

                        birinci_oran = 0;
                        ikinci_oran = 0;
                        ucuncu_oran = 0;
                        dorduncu_oran = 0;
                    }

                    // A line is stored only if all three conditions hold: ordered quantity is
                    // greater than delivered quantity, the service reports positive stock for the
                    // item in depoNumarasi today, and sip_OnaylayanKulNo is not "0". Because &&
                    // short-circuits, the stock call is made only when the quantity test passes.
                    // For example, ordered 10 and delivered 10 skips the line without calling the
                    // service.
                    if ((double.Parse(workrow["sip_miktar"].ToString()) > double.Parse(workrow["sip_teslim_miktar"].ToString()) && ws.fn_DepodakiMiktar(workrow["sip_stok_kod"].ToString(), depoNumarasi, System.DateTime.Today) > 0) && (workrow["sip_OnaylayanKulNo"].ToString()!="0"))
                    {
                        // Here the row Guid goes in the second-to-last argument and an empty
                        // string in the last, which is the reverse of the warehouse-transfer
                        // loader. Type values come from the caller's mbt* arguments, and unit,
                        // currency and address are taken from the row.
                        KontrolEvrakKaydetSiparisIcin(evrakSeri, EvrakSira, "", int.Parse(workrow["sip_satirno"].ToString()), workrow["sip_Guid"].ToString(),
                        workrow["sip_musteri_kod"].ToString(), workrow["sip_adresno"].ToString(), System.DateTime.Parse(workrow["sip_tarih"].ToString()), depoNumarasi2, depoKodu, workrow["sip_stok_kod"].ToString(), "", 0,
                        "", double.Parse(workrow["sip_miktar"].ToString()), double.Parse(workrow["sip_teslim_miktar"].ToString()),
                        workrow["sip_birim_pntr"].ToString(),
                        workrow["sip_doviz_cinsi"].ToString(), double.Parse(workrow["sip_b_fiyat"].ToString()), birinci_oran, ikinci_oran, ucuncu_oran, dorduncu_oran, birinci_deger,
                        ikinci_deger, ucuncu_deger, dorduncu_deger, stokKdvOrani,
                        (stokKdvOrani * double.Parse(workrow["sip_tutar"].ToString()) / 100),
                        (double.Parse(workrow["sip_tutar"].ToString())), mbtEvrakTipi, mbtGirisCikisTipi, "NORMAL", 0, "", frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, workrow["sip_Guid"].ToString(), "");
                    }
                }
                counter = (counter + 1);
            }
        }
        /// <summary>
        /// Returns sto_toptan_vergi for a stock code from the local STOKLAR table. A missing row, a
        /// value that cannot be parsed or any database error all give 0, so 0 cannot be told apart
        /// from a real zero rate.
        /// </summary>
        public double StokKdvOrani(string stokKodu)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            double _TOPTAN_VERGI = 0;
            SqlCeConnection connection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string strSQL = "SELECT sto_toptan_vergi AS SONUC FROM STOKLAR WHERE sto_kod=@stokKodu";
                SqlCeCommand command = new SqlCeCommand(strSQL, connection);
                command.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlCeDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {
                    // A NULL column gives an empty string from ToString, and parsing it throws;
                    // the catch then turns that into a 0 rate.
                    _TOPTAN_VERGI = double.Parse(dr["SONUC"].ToString());
                }
                dr.Close();
                connection.Close();
                connection.Dispose();
            }
            catch
            {
                _TOPTAN_VERGI = 0;
                connection.Close();
                connection.Dispose();
            }
            return _TOPTAN_VERGI;
        }
        /// <summary>
        /// Returns the weight of one unit of a stock item. The column name is built from birimNo,
        /// so 2 reads sto_birim2_agirlik. A number that has no such column makes the query fail,
        /// and the catch returns 0, the same result as a missing row.
        /// </summary>
        public double StokBirimAgirlik(string stokKodu, int birimNo)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            double _BIRIM_AGIRLIK = 0;
            SqlCeConnection connection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string strSQL = "SELECT sto_birim" + birimNo + "_agirlik AS SONUC FROM STOKLAR WHERE sto_kod=@stokKodu";
                SqlCeCommand command = new SqlCeCommand(strSQL, connection);
                command.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlCeDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {
                    _BIRIM_AGIRLIK = double.Parse(dr["SONUC"].ToString());
                }
                dr.Close();
                connection.Close();
                connection.Dispose();
            }
            catch
            {
                _BIRIM_AGIRLIK = 0;
                connection.Close();
                connection.Dispose();
            }
            return _BIRIM_AGIRLIK;
        }
        /// <summary>
        /// Reports whether a SAYIM row already exists for this series, sequence, stock, batch and
        /// lot. The lot is placed in the text as a quoted literal, so 5 becomes '5'. Any error
        /// gives false, which SayimKaydet treats as "insert a new row".
        /// </summary>
        public bool SayimVarmi(string EVRAKSERI, string EVRAKSIRA, string STOKKODU, string PARTIKODU, int LOTNO)
        {
            bool LOT = false;
            SqlCeConnection connection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string strSQL = "SELECT * FROM SAYIM WHERE  STOKKODU=@STOKKODU AND PARTIKODU=@PARTIKODU AND LOTNO='" + LOTNO + "' AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA";
                SqlCeCommand command = new SqlCeCommand(strSQL, connection);
                command.Parameters.AddWithValue("@STOKKODU", STOKKODU ?? "");
                command.Parameters.AddWithValue("@PARTIKODU", PARTIKODU ?? "");
                command.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI ?? "");
                command.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                SqlCeDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {
                    LOT = true;
                }
                dr.Close();
                connection.Close();
                connection.Dispose();
            }
            catch
            {
                LOT = false;
                connection.Close();
                connection.Dispose();
            }
            return LOT;
        }
        /// <summary>
        /// This counts lines of one count document and warehouse that still have AKTARILDI=0,
        /// meaning they have not been sent upstream yet. Any error returns -1, so it is never read
        /// as "nothing pending".
        /// </summary>
        public int SayimAktarilamamisKalemSayisi(string EVRAKSIRA, string DEPOKODU)
        {
            // With no error and no row read, the count stays 0.
            int SONUC = 0;
            SqlCeConnection connection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string strSQL = "SELECT COUNT(*) AS SONUC FROM SAYIM WHERE EVRAKSIRA=@EVRAKSIRA AND DEPOKODU=@DEPOKODU AND AKTARILDI=0";
                SqlCeCommand command = new SqlCeCommand(strSQL, connection);
                command.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                command.Parameters.AddWithValue("@DEPOKODU", DEPOKODU ?? "");
                SqlCeDataReader dr = command.ExecuteReader();
                if (dr.Read())
                {
                    SONUC = int.Parse(dr["SONUC"].ToString());
                }
                dr.Close();
                connection.Close();
                connection.Dispose();
            }
            catch
            {
                SONUC = -1;
                connection.Close();
                connection.Dispose();
            }
            return SONUC;
        }
        /// <summary>
        /// Adds one scan to the local count: the first scan of a series, sequence, stock, batch and
        /// lot key inserts a row, and later scans add their quantity to it. On update only MIKTAR
        /// changes, and the WHERE clause has no DEPOKODU, so barcode, serial, date and warehouse
        /// keep the first scan's values. The result is whatever sqlCalistir returns.
        /// </summary>
        public bool SayimKaydet(string EVRAKSERI, string EVRAKSIRA, string BELGENO, string TAKIPNO, DateTime TARIH, string DEPOKODU, string STOKKODU, string PARTIKODU, int LOTNO, string SERINO, double MIKTAR, string BIRIMKODU, string BARKOD, string TERMINALNO, string KULLANICIKODU, int AKTARILDI)
        {
            string SQLKOMUT = "";
            bool SONUC;
            if (SayimVarmi(EVRAKSERI, EVRAKSIRA, STOKKODU, PARTIKODU, LOTNO) == false)
            {
                SQLKOMUT = "INSERT INTO SAYIM (EVRAKSERI,EVRAKSIRA,BELGENO,TAKIPNO,TARIH,DEPOKODU,STOKKODU,PARTIKODU,LOTNO,SERINO,MIKTAR,BIRIMKODU,BARKOD,TERMINALNO,KULLANICIKODU,AKTARILDI)";
                // The date is stored with its time fixed at midnight. The quantity is written with
                // the current culture and then has commas turned into dots, so 2,5 becomes 2.5.
                SQLKOMUT = SQLKOMUT + " VALUES('" + SqlMetni(EVRAKSERI) + "','" + SqlMetni(EVRAKSIRA) + "','" + SqlMetni(BELGENO) + "','" + SqlMetni(TAKIPNO) + "','" + string.Format("{0:yyyy-MM-dd 00:00:00}", TARIH) + "'," +
                 "'" + SqlMetni(DEPOKODU) + "','" + SqlMetni(STOKKODU) + "','" + SqlMetni(PARTIKODU) + "','" + LOTNO + "','" + SqlMetni(SERINO) + "','" + MIKTAR.ToString().Replace(",", ".") + "','" + SqlMetni(BIRIMKODU) + "'," +
                 "'" + SqlMetni(BARKOD) + "','" + SqlMetni(TERMINALNO) + "','" + SqlMetni(KULLANICIKODU) + "','" + AKTARILDI + "')";
            }
            else
            {
                // Adds to the existing MIKTAR rather than overwriting it, so sending the same scan
                // twice counts it twice.
                SQLKOMUT = "UPDATE SAYIM SET MIKTAR=MIKTAR+" + MIKTAR.ToString().Replace(",", ".") + " WHERE STOKKODU='" + SqlMetni(STOKKODU) + "' AND PARTIKODU='" + SqlMetni(PARTIKODU) + "' AND LOTNO='" + LOTNO + "' AND EVRAKSERI='" + SqlMetni(EVRAKSERI) + "' AND EVRAKSIRA='" + SqlMetni(EVRAKSIRA) + "'";
            }
            SONUC = sqlCalistir(SQLKOMUT, false, frmTerminalGiris.connectionStringCESirket);
            return SONUC;
        }
        /// <summary>
        /// Sends every SAYIM row of one sequence and warehouse that still has AKTARILDI=0 to the
        /// web service, with the logged-in user's name and password. Each row is flagged
        /// AKTARILDI=1 as soon as the service accepts it. If an error stops the loop part way, the
        /// rows already sent stay flagged and the rest stay pending, so a later call sends only
        /// those. EVRAKSIRA, DEPOKODU, SAYIMNO and LOTNO must parse as integers, or the exception
        /// ends the loop silently.
        /// </summary>
        public void SayimAktar(string EVRAKSIRA, string DEPOKODU, string SAYIMNO)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;

            SqlCeConnection connection = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                connection.Open();
                string strSQL = "SELECT * FROM SAYIM WHERE DEPOKODU=@DEPOKODU AND EVRAKSIRA=@EVRAKSIRA AND AKTARILDI=0";
                SqlCeCommand command = new SqlCeCommand(strSQL, connection);
                command.Parameters.AddWithValue("@DEPOKODU", DEPOKODU ?? "");
                command.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA ?? "");
                SqlCeDataReader dr = command.ExecuteReader();
                while (dr.Read())
                {
                    // Formatting the date as yyyy-MM-dd and parsing it back removes the time part
                    // before it is sent.
                    string SER5 = string.Format("{0:yyyy-MM-dd}", dr["TARIH"]);
                    System.DateTime ser7 = System.DateTime.Parse(SER5);
                    string[] stok_sayim = ws.SayimKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                        int.Parse(dr["EVRAKSIRA"].ToString()), int.Parse(dr["DEPOKODU"].ToString()), int.Parse(SAYIMNO), ser7,
                         dr["BARKOD"].ToString(),
                                                                                                              dr["STOKKODU"].ToString(),
                                                                                                              dr["PARTIKODU"].ToString(), int.Parse(dr["LOTNO"].ToString()),
                                                                                                              dr["SERINO"].ToString(),
                                                                                                              double.Parse(dr["MIKTAR"].ToString())
                                                                                                              );
                    // A first element of "-1" from the service leaves the row at AKTARILDI=0, so
                    // it is sent again on the next call.
                    if (stok_sayim[0] != "-1")
                    {
                        sqlCalistir("UPDATE SAYIM SET AKTARILDI=1 WHERE ID=" + dr["ID"].ToString(), false, frmTerminalGiris.connectionStringCESirket);
                    }

                }

                dr.Close();
                connection.Close();
                connection.Dispose();
            }
            catch
            {

                connection.Close();
                connection.Dispose();
            }
        }
        /// <summary>
        /// Sets AKTARILDI back to 0 on every EVRAKLARIM row that matches the document's series,
        /// sequence, type, in/out type, kind and customer, so those lines count as not transferred
        /// again. Each value is quoted with SqlMetni, and the method returns whatever sqlCalistir
        /// returns.
        /// </summary>
        public bool EvragiAktarilmadiYap(
        string EVRAKSERI,
        string EVRAKSIRA,
        string EVRAKTIPI,
        string GIRISCIKISTIPI,
        string NORMALIADE, string MUSTERIKODU
)
        {

            string SQLKOMUT = "UPDATE EVRAKLARIM SET AKTARILDI=0 WHERE" +
                              " EVRAKSERI='" + SqlMetni(EVRAKSERI) + "' " +
                              " AND EVRAKSIRA='" + SqlMetni(EVRAKSIRA) + "' " +
                              " AND EVRAKTIPI='" + SqlMetni(EVRAKTIPI) + "' " +
                              " AND GIRISCIKISTIPI='" + SqlMetni(GIRISCIKISTIPI) + "' " +
                              " AND NORMALIADE='" + SqlMetni(NORMALIADE) + "' " +
                              " AND MUSTERIKODU='" + SqlMetni(MUSTERIKODU) + "'";

            return sqlCalistir(SQLKOMUT, true, frmTerminalGiris.connectionStringCESirket);
        }

    }
}
