/*
 * Offline data access against the local SQL Server Compact company database, whose connection
 * string is read from frmTerminalGiris.connectionStringCESirket. Scanned serial numbers are added
 * to or removed from OKUTULANSERILER. Each such change also raises or lowers TESLIMMIKTAR on the
 * matching KONTROLEVRAKLARIM line, by one piece expressed in that line's unit, using the factor
 * that CarpanSorgusu returns. The remaining methods look up stock cards, barcodes, serials, lot
 * cards, order serials, remaining quantities, counts and transfer documents. Each database method
 * opens its own connection for the call. The lookups turn caught errors into an empty or default
 * result instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace WS
{
    internal partial class IslemlerOflline
    {
        /// <summary>
        /// Picks the unit factor that matches the line's BIRIMKODU and negates it. Codes 1 to 4
        /// select sto_birim1_katsayi to sto_birim4_katsayi, and any other code falls to -1, so
        /// CARPAN becomes 1. For example, BIRIMKODU=2 with sto_birim2_katsayi=-12 gives CARPAN 12,
        /// and with 12 it gives -12. Callers take the absolute value of 1/CARPAN, so the sign does
        /// not change the result. The join with STOKLAR returns no row when the stock card is
        /// missing, and the callers then keep their default of 1.
        /// </summary>
        private const string CarpanSorgusu = "SELECT -1*(case when BIRIMKODU=1 THEN S.sto_birim1_katsayi WHEN BIRIMKODU=2 THEN S.sto_birim2_katsayi when BIRIMKODU=3 THEN S.sto_birim3_katsayi when BIRIMKODU=4 THEN S.sto_birim4_katsayi else -1 end) AS CARPAN FROM KONTROLEVRAKLARIM KE, STOKLAR S WHERE S.sto_kod =KE.STOKKODU AND EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND MUSTERIKODU=@MUSTERIKODU AND STOKKODU=@STOKKODU";

        /// <summary>
        /// Stores one scanned serial against a document line and adds one piece, converted into the
        /// line's unit, to that line's delivered quantity. The insert, the factor lookup and the
        /// update are three separate statements on one connection and run without a transaction.
        /// </summary>
        public bool OkutulanSeriKaydet(string EVRAKSERI, int EVRAKSIRA, string MUSTERIKODU, string STOKKODU, string SERINUMARASI)
        {
            // Returns true only when the insert, the factor lookup and the quantity update have
            // all run. Only SqlCeException is caught; a NULL factor counts as 1.
            bool sonuc = false;
            // The connection is not wrapped in using. It is closed explicitly on success and in
            // the SqlCeException handler; any other exception type leaves it open and propagates
            // to the caller.
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                string ekleSorgu = "INSERT INTO [OKUTULANSERILER] ([EVRAKSERI],[EVRAKSIRA],[MUSTERIKODU],[STOKKODU],[SERINUMARASI]) VALUES (@EVRAKSERI,@EVRAKSIRA,@MUSTERIKODU,@STOKKODU,@SERINUMARASI)";
                SqlCeCommand komut = new SqlCeCommand(ekleSorgu, baglanti);
                komut.Parameters.Add("@EVRAKSERI", EVRAKSERI);
                komut.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                komut.Parameters.Add("@MUSTERIKODU", MUSTERIKODU);
                komut.Parameters.Add("@STOKKODU", STOKKODU);
                komut.Parameters.Add("@SERINUMARASI", SERINUMARASI);
                // Because no transaction is used, a SqlCeException raised after this insert leaves
                // the serial row stored while the method still returns false.
                komut.ExecuteNonQuery();

                komut = new SqlCeCommand(CarpanSorgusu, baglanti);
                komut.Parameters.Add("@EVRAKSERI", EVRAKSERI);
                komut.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                komut.Parameters.Add("@MUSTERIKODU", MUSTERIKODU);
                komut.Parameters.Add("@STOKKODU", STOKKODU);
                SqlCeDataReader okuyucu = komut.ExecuteReader();
                // This default covers two cases: no row came back (for example, a missing stock
                // card) or a NULL factor. Both make the added amount exactly 1.
                string carpan = "1";
                if (okuyucu.Read() && okuyucu["CARPAN"] != DBNull.Value)
                    carpan = okuyucu["CARPAN"].ToString();
                okuyucu.Close();

                // The piece count becomes the reciprocal of the factor. A factor of 12 gives
                // 0.0833…, and a factor of -12 gives -0.0833…, which the sign flip below turns
                // positive. double.Parse uses the current culture, the same culture ToString used
                // above. A FormatException here is not a SqlCeException, so it is not caught.
                double miktar = 1d / double.Parse(carpan);
                if (miktar < 0d)
                    miktar = -1d * miktar;

                // The amount is written into the SQL text rather than passed as a parameter.
                // ToString follows the current culture, so a comma decimal separator is replaced
                // with a point; for example, "0,5" becomes "0.5". The default format emits no
                // group separators, so only the decimal comma needs this change.
                string guncelleSorgu = "UPDATE KONTROLEVRAKLARIM SET TESLIMMIKTAR=(TESLIMMIKTAR+(" + miktar.ToString().Replace(",", ".") + ")) WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND MUSTERIKODU=@MUSTERIKODU AND STOKKODU=@STOKKODU";
                komut = new SqlCeCommand(guncelleSorgu, baglanti);
                komut.Parameters.Add("@EVRAKSERI", EVRAKSERI);
                komut.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                komut.Parameters.Add("@MUSTERIKODU", MUSTERIKODU);
                komut.Parameters.Add("@STOKKODU", STOKKODU);
                // The update applies to every KONTROLEVRAKLARIM row that matches all four keys. If
                // no row matches, nothing changes and the method still reports success.
                komut.ExecuteNonQuery();

                baglanti.Close();
                sonuc = true;
            }
            catch (SqlCeException)
            {
                baglanti.Close();
                sonuc = false;
            }
            return sonuc;
        }

        /// <summary>
        /// Reverses OkutulanSeriKaydet: it deletes the serial and subtracts the same per-piece
        /// amount from TESLIMMIKTAR. Null string arguments are replaced with "" in every parameter.
        /// </summary>
        public bool OkutulanSeriCikar(string EVRAKSERI, int EVRAKSIRA, string MUSTERIKODU, string STOKKODU, string SERINUMARASI)
        {
            bool sonuc = false;
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                // The delete does not filter on STOKKODU. It removes the serial from every line of
                // this document and customer, whatever the stock code. STOKKODU is used only for
                // the factor lookup and the quantity update.
                string silSorgu = "DELETE FROM OKUTULANSERILER WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND MUSTERIKODU=@MUSTERIKODU AND SERINUMARASI=@SERINUMARASI";
                SqlCeCommand komut = new SqlCeCommand(silSorgu, baglanti);
                komut.Parameters.Add("@EVRAKSERI", EVRAKSERI ?? "");
                komut.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                komut.Parameters.Add("@MUSTERIKODU", MUSTERIKODU ?? "");
                komut.Parameters.Add("@SERINUMARASI", SERINUMARASI ?? "");
                // The affected-row count is not checked, so the subtraction below runs even when
                // no serial row matched.
                komut.ExecuteNonQuery();

                komut = new SqlCeCommand(CarpanSorgusu, baglanti);
                komut.Parameters.Add("@EVRAKSERI", EVRAKSERI ?? "");
                komut.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                komut.Parameters.Add("@MUSTERIKODU", MUSTERIKODU ?? "");
                komut.Parameters.Add("@STOKKODU", STOKKODU ?? "");
                SqlCeDataReader okuyucu = komut.ExecuteReader();
                string carpan = "1";
                if (okuyucu.Read() && okuyucu["CARPAN"] != DBNull.Value)
                    carpan = okuyucu["CARPAN"].ToString();
                okuyucu.Close();

                // Same derivation as in OkutulanSeriKaydet. A factor of 4 yields 0.25, which is
                // subtracted below, so one add followed by one remove of the same serial brings
                // TESLIMMIKTAR back to its earlier value.
                double miktar = 1d / double.Parse(carpan);
                if (miktar < 0d)
                    miktar = -1d * miktar;

                string guncelleSorgu = "UPDATE KONTROLEVRAKLARIM SET TESLIMMIKTAR=(TESLIMMIKTAR-(" + miktar.ToString().Replace(",", ".") + ")) WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND MUSTERIKODU=@MUSTERIKODU AND STOKKODU=@STOKKODU";
                komut = new SqlCeCommand(guncelleSorgu, baglanti);
                komut.Parameters.Add("@EVRAKSERI", EVRAKSERI ?? "");
                komut.Parameters.Add("@EVRAKSIRA", EVRAKSIRA);
                komut.Parameters.Add("@MUSTERIKODU", MUSTERIKODU ?? "");
                komut.Parameters.Add("@STOKKODU", STOKKODU ?? "");
                komut.ExecuteNonQuery();

                baglanti.Close();
                sonuc = true;
            }
            catch (SqlCeException)
            {
                baglanti.Close();
                sonuc = false;
            }
            return sonuc;
        }

        /// <summary>
        /// Reports whether at least one PARTILOT row has this party code and lot number. Any
        /// exception leaves the result false. The inner catch closes the connection and the outer
        /// finally always disposes it.
        /// </summary>
        public bool partiLotKartiVarmi(string partiKodu, int lotNo)
        {
            bool sonuc = false;
            string sorgu = "SELECT * FROM PARTILOT WHERE pl_partikodu=@PARTIKODU AND pl_lotno=@LOTNO";
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                try
                {
                    baglanti.Open();
                    SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                    komut.Parameters.Add("@PARTIKODU", partiKodu);
                    komut.Parameters.Add("@LOTNO", lotNo);
                    SqlCeDataReader okuyucu = komut.ExecuteReader();
                    if (okuyucu.Read())
                    {
                        sonuc = true;
                    }
                    okuyucu.Close();
                    baglanti.Close();
                }
                catch
                {
                    baglanti.Close();
                }
            }
            finally
            {
                baglanti.Dispose();
            }
            return sonuc;
        }

        /// <summary>
        /// Looks for a serial first, then a barcode. If SeridenStokGetir produced no
        /// BARKOD_TANIMLARI rows, the barcode query fills the same DataSet under the same table
        /// name. Callers therefore read one table with identical column names either way, and a
        /// serial match takes precedence over a barcode match.
        /// </summary>
        public DataSet BarkodtanStokGetir(string stokKoduYadaBarkodu)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet sonuc = new DataSet();
            sonuc = SeridenStokGetir(stokKoduYadaBarkodu);
            // Tables.Count is 0 when SeridenStokGetir caught an exception before filling. A
            // missing table or a table with zero rows means the serial was not found. All three
            // cases fall through to the barcode query.
            if (sonuc.Tables.Count == 0 || sonuc.Tables["BARKOD_TANIMLARI"] == null || sonuc.Tables["BARKOD_TANIMLARI"].Rows.Count == 0)
            {
                SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
                try
                {
                    baglanti.Open();
                    string sorgu = "SELECT TOP (1) B.bar_kodu,B.bar_partikodu,B.bar_lotno,B.bar_serino_veya_bagkodu,B.bar_birimpntr,B.bar_bedenpntr,B.bar_renkpntr,S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,sto_reyon_kodu,sto_sat_cari_kod,sto_uretici_kodu,sto_toptan_vergi,sto_perakende_vergi,sto_birim1_agirlik,sto_birim2_agirlik,sto_birim3_agirlik,sto_birim4_agirlik FROM BARKOD_TANIMLARI B,STOKLAR S WHERE B.bar_stokkodu=S.sto_kod and B.bar_kodu=@BARKOD";
                    SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                    komut.Parameters.Add("@BARKOD", stokKoduYadaBarkodu);
                    SqlCeDataAdapter adaptor = new SqlCeDataAdapter(komut);
                    // When the serial lookup already created an empty BARKOD_TANIMLARI table, Fill
                    // appends the barcode rows to it, matching columns by name.
                    adaptor.Fill(sonuc, "BARKOD_TANIMLARI");
                    baglanti.Close();
                }
                catch
                {
                    baglanti.Close();
                }
            }
            return sonuc;
        }

        public DataSet BarkodtanStokGetir_Yedek(string stokKoduYadaBarkodu)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet sonuc = new DataSet();
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                string sorgu = "SELECT TOP (1) B.bar_kodu,B.bar_partikodu,B.bar_lotno,B.bar_serino_veya_bagkodu,B.bar_birimpntr,B.bar_bedenpntr,B.bar_renkpntr,S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,sto_reyon_kodu,sto_sat_cari_kod,sto_uretici_kodu,sto_toptan_vergi,sto_perakende_vergi,sto_birim1_agirlik,sto_birim2_agirlik,sto_birim3_agirlik,sto_birim4_agirlik FROM BARKOD_TANIMLARI B,STOKLAR S WHERE B.bar_stokkodu=S.sto_kod and B.bar_kodu=@BARKOD\r\n";
                sorgu += " UNION \r\n";
                sorgu += " SELECT TOP (1) B.SERINO,'',0,B.SERINO,1,0,0,S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,sto_reyon_kodu,sto_sat_cari_kod,sto_uretici_kodu,sto_toptan_vergi,sto_perakende_vergi,sto_birim1_agirlik,sto_birim2_agirlik,sto_birim3_agirlik,sto_birim4_agirlik FROM SERILER B,STOKLAR S WHERE B.STOKKODU=S.sto_kod and B.SERINO=@SERINO";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@BARKOD", stokKoduYadaBarkodu);
                komut.Parameters.Add("@SERINO", stokKoduYadaBarkodu);
                SqlCeDataAdapter adaptor = new SqlCeDataAdapter(komut);
                adaptor.Fill(sonuc, "BARKOD_TANIMLARI");
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Finds the stock card for a serial number and shapes the row like a barcode row. The
        /// serial fills both bar_kodu and bar_serino_veya_bagkodu. Party is empty, lot is 0, and
        /// the unit pointer is 1, so code written for BARKOD_TANIMLARI rows can read it unchanged.
        /// No match gives an empty table; an exception gives a DataSet with no tables.
        /// </summary>
        public DataSet SeridenStokGetir(string stokKoduYadaBarkodu)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet sonuc = new DataSet();
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                string sorgu = " SELECT TOP (1) B.SERINO AS bar_kodu,''  AS bar_partikodu ,0 AS bar_lotno,B.SERINO AS bar_serino_veya_bagkodu,1 AS bar_birimpntr,0 AS bar_bedenpntr,0 AS bar_renkpntr,S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,sto_reyon_kodu,sto_sat_cari_kod,sto_uretici_kodu,sto_toptan_vergi,sto_perakende_vergi,sto_birim1_agirlik,sto_birim2_agirlik,sto_birim3_agirlik,sto_birim4_agirlik FROM SERILER B,STOKLAR S WHERE B.STOKKODU=S.sto_kod and B.SERINO=@SERINO";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@SERINO", stokKoduYadaBarkodu);
                SqlCeDataAdapter adaptor = new SqlCeDataAdapter(komut);
                adaptor.Fill(sonuc, "BARKOD_TANIMLARI");
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// True when SIPARISSERILERI holds an active (AKTIF=1) row for the given serial number. The
        /// query filters on those two conditions alone, and any exception yields false.
        /// </summary>
        public bool SeriSiparisteVarmi(string seriNumarasi, string evrakSeri, string evrakSira, string musteriKodu, string depoNumarasi)
        {
            bool sonuc = false;
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                string sorgu = " SELECT * FROM SIPARISSERILERI SS WHERE SS.SERINO=@SERINO AND SS.AKTIF=1";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@SERINO", seriNumarasi);
                SqlCeDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    sonuc = true;
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Returns the outstanding quantity of a whole document as the sum of MIKTAR-TESLIMMIKTAR
        /// over its lines. For example, lines (10,4) and (5,5) give 6. An over-delivered line such
        /// as (3,5) contributes -2 and lowers the total.
        /// </summary>
        public double SiparistekiEksikMiktar(string siparisSeri, string siparisSira, string musteriKodu)
        {
            double sonuc = 0d;
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                string sorgu = "select SUM (MIKTAR-TESLIMMIKTAR) AS SONUC FROM KONTROLEVRAKLARIM WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND MUSTERIKODU=@MUSTERIKODU";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@EVRAKSERI", siparisSeri);
                komut.Parameters.Add("@EVRAKSIRA", siparisSira);
                komut.Parameters.Add("@MUSTERIKODU", musteriKodu);
                SqlCeDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    string deger = okuyucu["SONUC"].ToString();
                    // SUM over no matching rows returns NULL, and DBNull.ToString() gives "", so
                    // an unknown document yields 0. Parse failures are caught by the outer handler
                    // and also return 0.
                    if (deger == "" || deger == "NULL")
                        sonuc = 0d;
                    else
                        sonuc = double.Parse(deger);
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Same calculation as SiparistekiEksikMiktar, narrowed to one stock code. The caller gets
        /// the quantity still missing for that item on the document, and 0 when there are no rows
        /// or an error occurs.
        /// </summary>
        public double SiparistekiEksikStokMiktar(string siparisSeri, string siparisSira, string musteriKodu, string stokKodu)
        {
            double sonuc = 0d;
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                string sorgu = "select SUM (MIKTAR-TESLIMMIKTAR) AS SONUC FROM KONTROLEVRAKLARIM WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND MUSTERIKODU=@MUSTERIKODU AND STOKKODU=@STOKKODU";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@EVRAKSERI", siparisSeri);
                komut.Parameters.Add("@EVRAKSIRA", siparisSira);
                komut.Parameters.Add("@MUSTERIKODU", musteriKodu);
                komut.Parameters.Add("@STOKKODU", stokKodu);
                SqlCeDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    string deger = okuyucu["SONUC"].ToString();
                    if (deger == "" || deger == "NULL")
                        sonuc = 0d;
                    else
                        sonuc = double.Parse(deger);
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Returns the STOKKODU of the first active (AKTIF=1) order-serial row for this serial
        /// number. It returns "" when there is no such row or an exception occurs, so callers can
        /// test for "" instead of a bool.
        /// </summary>
        public string SeriSiparisteVarmi(string seriNumarasi)
        {
            string sonuc = "";
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                string sorgu = " SELECT * FROM SIPARISSERILERI SS WHERE SS.SERINO=@SERINO AND SS.AKTIF=1";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@SERINO", seriNumarasi);
                SqlCeDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    sonuc = okuyucu["STOKKODU"].ToString();
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
                sonuc = "";
            }
            return sonuc;
        }

        /// <summary>
        /// Counterpart of SeriSiparisteVarmi(string) that looks only at rows with AKTIF=0. It
        /// returns their STOKKODU, or "" when none exists or on error.
        /// </summary>
        public string SeriSiparisteVarmiEklenmis(string seriNumarasi)
        {
            string sonuc = "";
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                string sorgu = " SELECT * FROM SIPARISSERILERI SS WHERE SS.SERINO=@SERINO AND SS.AKTIF=0";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@SERINO", seriNumarasi);
                SqlCeDataReader okuyucu = komut.ExecuteReader();
                if (okuyucu.Read())
                {
                    sonuc = okuyucu["STOKKODU"].ToString();
                }
                okuyucu.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
                sonuc = "";
            }
            return sonuc;
        }

        /// <summary>
        /// Loads one STOKLAR row into a table named STOKLAR. The bar_birimpntr column is supplied
        /// as the text '1' so that it lines up with the barcode-shaped results.
        /// </summary>
        public DataSet StokGetir(string stokKodu)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet sonuc = new DataSet();
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                string sorgu = "SELECT TOP (1) S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,'1' AS bar_birimpntr,sto_reyon_kodu,sto_sat_cari_kod,sto_uretici_kodu,sto_toptan_vergi,sto_perakende_vergi,sto_birim1_agirlik,sto_birim2_agirlik,sto_birim3_agirlik,sto_birim4_agirlik FROM STOKLAR S WHERE S.sto_kod =@STOKKODU";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@STOKKODU", stokKodu);
                SqlCeDataAdapter adaptor = new SqlCeDataAdapter(komut);
                adaptor.Fill(sonuc, "STOKLAR");
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Reads a count document's lines from SAYIM, joined to STOKLAR for the item name and
        /// ordered by stock code. sym_satirno is always 0 and the location, size and colour columns
        /// are empty strings. Errors return an empty DataSet.
        /// </summary>
        public DataSet SayimEvragiGetir(string sayimEvrakNo, string sayimNo, string depoNo)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet sonuc = new DataSet();
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                // sayimNo is not a parameter. It becomes part of the bracketed alias of the
                // quantity column, and any ']' is doubled so it cannot close the bracket. For
                // example, sayimNo "2" produces the column sym_miktar2, and null produces
                // sym_miktar.
                string sorgu = "SELECT ID as sym_RECno,TAKIPNO AS sym_Guid,DEPOKODU AS sym_depono,TARIH AS sym_tarihi,0 AS sym_satirno,STOKKODU AS sym_Stokkodu,S.sto_isim,MIKTAR AS [sym_miktar"
                    + (sayimNo ?? "").Replace("]", "]]")
                    + "],PARTIKODU AS sym_parti_kodu,LOTNO AS sym_lot_no,'' AS sym_reyonkodu,'' AS sym_koridorkodu,'' AS sym_rafkodu,'' AS sym_renkno,'' AS sym_bedenno,'' AS sym_serino,'' AS ADRESKODU FROM SAYIM ,STOKLAR S WHERE STOKKODU=S.sto_kod AND EVRAKSIRA=@EVRAKSIRA AND DEPOKODU=@DEPOKODU ORDER BY STOKKODU ASC";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@EVRAKSIRA", sayimEvrakNo);
                komut.Parameters.Add("@DEPOKODU", depoNo);
                SqlCeDataAdapter adaptor = new SqlCeDataAdapter(komut);
                adaptor.Fill(sonuc, "SAYIM_SONUCLARI");
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Loads the lines of a transfer order from KONTROLEVRAKLARIM into
        /// DEPOLAR_ARASI_SIPARISLER, renaming the columns to ssip_ names and ordering by SATIRNO.
        /// The filter uses series and sequence only, so lines of every customer code under that
        /// document are included.
        /// </summary>
        public DataSet DepolarArasiSiparisGetirKontrolEvrak(string EvrakSeri, string EvrakSira)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            DataSet sonuc = new DataSet();
            try
            {
                baglanti.Open();
                string sorgu = "SELECT ID as ssip_RECno,DAS.STOKKODU AS ssip_stok_kod,DAS.DEPOKODU AS ssip_cikdepo, DAS.HEDEFDEPOKODU AS ssip_girdepo,DAS.MIKTAR AS ssip_miktar,DAS.SATIRNO AS ssip_satirno,DAS.TESLIMMIKTAR AS ssip_teslim_miktar, S.sto_isim FROM KONTROLEVRAKLARIM DAS,STOKLAR S where DAS.STOKKODU=S.sto_kod and DAS.EVRAKSERI=@EVRAKSERI and DAS.EVRAKSIRA=@EVRAKSIRA ORDER BY DAS.SATIRNO ASC";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@EVRAKSERI", EvrakSeri);
                komut.Parameters.Add("@EVRAKSIRA", EvrakSira);
                SqlCeDataAdapter adaptor = new SqlCeDataAdapter(komut);
                adaptor.Fill(sonuc, "DEPOLAR_ARASI_SIPARISLER");
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Same shape as DepolarArasiSiparisGetirKontrolEvrak, but reads EVRAKLARIM and also
        /// returns TARIH and TAKIPNO as ssip_tarih and ssip_Guid. Callers get the same table name
        /// from either source.
        /// </summary>
        public DataSet DepolarArasiSiparisGetir(string EvrakSeri, string EvrakSira)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            DataSet sonuc = new DataSet();
            try
            {
                baglanti.Open();
                string sorgu = "SELECT ID as ssip_RECno,DAS.STOKKODU AS ssip_stok_kod,DAS.DEPOKODU AS ssip_cikdepo, DAS.HEDEFDEPOKODU AS ssip_girdepo,DAS.MIKTAR AS ssip_miktar,DAS.SATIRNO AS ssip_satirno,DAS.TESLIMMIKTAR AS ssip_teslim_miktar, S.sto_isim,DAS.TARIH AS ssip_tarih,DAS.TAKIPNO AS ssip_Guid FROM EVRAKLARIM DAS,STOKLAR S where DAS.STOKKODU=S.sto_kod and DAS.EVRAKSERI=@EVRAKSERI and DAS.EVRAKSIRA=@EVRAKSIRA ORDER BY DAS.SATIRNO ASC";
                SqlCeCommand komut = new SqlCeCommand(sorgu, baglanti);
                komut.Parameters.Add("@EVRAKSERI", EvrakSeri);
                komut.Parameters.Add("@EVRAKSIRA", EvrakSira);
                SqlCeDataAdapter adaptor = new SqlCeDataAdapter(komut);
                adaptor.Fill(sonuc, "DEPOLAR_ARASI_SIPARISLER");
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Searches stock cards by partial code and/or partial name, each matched as a contains
        /// pattern (%text%). An empty argument omits its condition, so two empty arguments return
        /// every stock card. A null argument is not equal to "", so it adds the pattern "%%", which
        /// matches every non-null value. Any % or _ typed by the user still acts as a wildcard.
        /// </summary>
        public DataSet StokAramasiYap(string stokKodu, string stokAdi)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet sonuc = new DataSet();
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                SqlCeCommand komut = new SqlCeCommand();
                komut.Connection = baglanti;
                string kosul = "";
                if (stokKodu != "")
                {
                    kosul += " AND S.sto_kod LIKE @STOKKODU";
                    komut.Parameters.Add("@STOKKODU", "%" + stokKodu + "%");
                }
                if (stokAdi != "")
                {
                    kosul += " AND S.sto_isim LIKE  @STOKADI";
                    komut.Parameters.Add("@STOKADI", "%" + stokAdi + "%");
                }
                // WHERE 1=1 lets each optional condition start with AND, whichever conditions were
                // added. This result has fewer columns than StokGetir and leaves out the tax and
                // weight fields.
                komut.CommandText = "SELECT S.sto_kod,S.sto_isim,S.sto_detay_takip,S.sto_birim1_ad,S.sto_birim1_katsayi,S.sto_birim2_ad,S.sto_birim2_katsayi,S.sto_birim3_ad,S.sto_birim3_katsayi,S.sto_birim4_ad,S.sto_birim4_katsayi,S.sto_renk_kodu,S.sto_beden_kodu,S.sto_sezon_kodu,S.sto_model_kodu,'1' AS bar_birimpntr,sto_reyon_kodu,sto_sat_cari_kod FROM STOKLAR S WHERE 1=1 " + kosul;
                SqlCeDataAdapter adaptor = new SqlCeDataAdapter(komut);
                adaptor.Fill(sonuc, "STOKARAMA");
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sonuc;
        }

        public string parametreDegerOku(string parametreAdi, string depoNo)
        {
            return "";
        }
    }
}
