/*
 * Runs the terminal's local SQL Server Compact queries on the company database: it stores checked
 * order lines, searches customers and their addresses, finds the last or next document numbers,
 * checks logins, loads permissions and lists the warehouses a user may pick. Each method opens its
 * own SqlCeConnection from frmTerminalGiris.connectionStringCESirket, runs one statement and
 * closes it. On failure it returns a default such as false, 0, "" or an empty DataSet. Many
 * methods first point ws.Url at frmTerminalGiris.WebServisUrl, but only SonStokHarEvrakNoOnline,
 * fn_StokSatisFiyati and fn_DepodakiMiktar call the service. DepoListesi builds on DepoKisitVarmi,
 * and the save method relies on KontrolEvrakVarmi to choose between an insert and an update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace WS
{
    partial class IslemlerOflline
    {
        /// <summary>
        /// Stores or accumulates one checked line in KONTROLEVRAKLARIM. The return value reflects
        /// whether the insert or the update succeeded.
        /// </summary>
        public bool KontrolEvrakKaydetSiparisIcin(string EVRAKSERI, string EVRAKSIRA, string BELGENO, int SATIRNO, string TAKIPNO,
        string MUSTERIKODU, string ADRESNO, DateTime TARIH, string DEPOKODU, string HEDEFDEPOKODU, string STOKKODU,
        string PARTIKODU, int LOTNO, string SERINO, double MIKTAR, double TESLIMMIKTAR, string BIRIMKODU, string DOVIZTIPI,
        double FIYAT, double ISKONTO1, double ISKONTO2, double ISKONTO3, double ISKONTO4, double ISKONTO1TOPLAM,
        double ISKONTO2TOPLAM, double ISKONTO3TOPLAM, double ISKONTO4TOPLAM, double KDVORANI, double KDVTOPLAMI,
        double ARATOPLAM, string EVRAKTIPI, string GIRISCIKISTIPI, string NORMALIADE, int KOLINO, string BARKOD,
        string TERMINALNO, string KULLANICIKODU, int AKTARILDI,string SIPGUID,string SSIPGUID)
        {
            string sqlCumle = "";
            bool sonuc = false;
            // KontrolEvrakVarmi receives the same six values (series, sequence, stock code, batch,
            // lot, parcel) that form the WHERE clause of the UPDATE below. Scanning the same item
            // again into the same parcel of the same document therefore adds to MIKTAR on the
            // existing row instead of creating a second row.
            if (KontrolEvrakVarmi(EVRAKSERI, EVRAKSIRA, STOKKODU, PARTIKODU, LOTNO, KOLINO) == false)
            {
                sqlCumle = "INSERT INTO KONTROLEVRAKLARIM  (EVRAKSERI,EVRAKSIRA,BELGENO,SATIRNO,TAKIPNO,MUSTERIKODU,ADRESNO,TARIH,DEPOKODU,HEDEFDEPOKODU,STOKKODU,PARTIKODU,LOTNO,SERINO,MIKTAR,TESLIMMIKTAR,BIRIMKODU,DOVIZTIPI,FIYAT,ISKONTO1,ISKONTO2,ISKONTO3,ISKONTO4,ISKONTO1TOPLAM,ISKONTO2TOPLAM,ISKONTO3TOPLAM,ISKONTO4TOPLAM,KDVORANI,KDVTOPLAMI,ARATOPLAM,EVRAKTIPI,GIRISCIKISTIPI,NORMALIADE,KOLINO,BARKOD,TERMINALNO,KULLANICIKODU,AKTARILDI,SIPGUID,SSIPGUID)";
                sqlCumle += " VALUES(@EVRAKSERI,@EVRAKSIRA,@BELGENO,@SATIRNO,@TAKIPNO,@MUSTERIKODU,@ADRESNO,@TARIH,@DEPOKODU,@HEDEFDEPOKODU,@STOKKODU,@PARTIKODU,@LOTNO,@SERINO,@MIKTAR,@TESLIMMIKTAR,@BIRIMKODU,";
                sqlCumle += "@DOVIZTIPI,@FIYAT,@ISKONTO1,@ISKONTO2,@ISKONTO3,@ISKONTO4,@ISKONTO1TOPLAM,@ISKONTO2TOPLAM,@ISKONTO3TOPLAM,@ISKONTO4TOPLAM,@KDVORANI,@KDVTOPLAMI,@ARATOPLAM,@EVRAKTIPI,@GIRISCIKISTIPI,@NORMALIADE,@KOLINO,@BARKOD,@TERMINALNO,@KULLANICIKODU,@AKTARILDI,@SIPGUID,@SSIPGUID)";

                // The connection is created before try so the catch can close and dispose it. If
                // Open or ExecuteNonQuery throws a SqlCeException, sonuc stays false. Other
                // exception types are not caught here.
                SqlCeConnection con = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
                try
                {
                    con.Open();
                    SqlCeCommand cmd = new SqlCeCommand() {Connection=con};
                    cmd.CommandText = sqlCumle;
                    cmd.Parameters.AddWithValue("@EVRAKSERI", EVRAKSERI);
                    cmd.Parameters.AddWithValue("@EVRAKSIRA", EVRAKSIRA);
                    cmd.Parameters.AddWithValue("@BELGENO", BELGENO);
                    cmd.Parameters.AddWithValue("@SATIRNO", SATIRNO);
                    cmd.Parameters.AddWithValue("@TAKIPNO", TAKIPNO);
                    cmd.Parameters.AddWithValue("@MUSTERIKODU", MUSTERIKODU);
                    cmd.Parameters.AddWithValue("@ADRESNO", ADRESNO);
                    cmd.Parameters.AddWithValue("@TARIH", TARIH);
                    cmd.Parameters.AddWithValue("@DEPOKODU", DEPOKODU);
                    cmd.Parameters.AddWithValue("@HEDEFDEPOKODU", HEDEFDEPOKODU);
                    cmd.Parameters.AddWithValue("@STOKKODU", STOKKODU);
                    cmd.Parameters.AddWithValue("@PARTIKODU", PARTIKODU);
                    cmd.Parameters.AddWithValue("@LOTNO", LOTNO);
                    cmd.Parameters.AddWithValue("@SERINO", SERINO);
                    cmd.Parameters.AddWithValue("@MIKTAR", MIKTAR);
                    cmd.Parameters.AddWithValue("@TESLIMMIKTAR", TESLIMMIKTAR);
                    cmd.Parameters.AddWithValue("@BIRIMKODU", BIRIMKODU);
                    cmd.Parameters.AddWithValue("@DOVIZTIPI", DOVIZTIPI);
                    cmd.Parameters.AddWithValue("@FIYAT", FIYAT);
                    cmd.Parameters.AddWithValue("@ISKONTO1", ISKONTO1);
                    cmd.Parameters.AddWithValue("@ISKONTO2", ISKONTO2);
                    cmd.Parameters.AddWithValue("@ISKONTO3", ISKONTO3);
                    cmd.Parameters.AddWithValue("@ISKONTO4", ISKONTO4);
                    cmd.Parameters.AddWithValue("@ISKONTO1TOPLAM", ISKONTO1TOPLAM);
                    cmd.Parameters.AddWithValue("@ISKONTO2TOPLAM", ISKONTO2TOPLAM);
                    cmd.Parameters.AddWithValue("@ISKONTO3TOPLAM", ISKONTO3TOPLAM);
                    cmd.Parameters.AddWithValue("@ISKONTO4TOPLAM", ISKONTO4TOPLAM);
                    cmd.Parameters.AddWithValue("@KDVORANI", KDVORANI);
                    cmd.Parameters.AddWithValue("@KDVTOPLAMI", KDVTOPLAMI);
                    cmd.Parameters.AddWithValue("@ARATOPLAM", ARATOPLAM);
                    cmd.Parameters.AddWithValue("@EVRAKTIPI", EVRAKTIPI);
                    cmd.Parameters.AddWithValue("@GIRISCIKISTIPI", GIRISCIKISTIPI);
                    cmd.Parameters.AddWithValue("@NORMALIADE", NORMALIADE);
                    cmd.Parameters.AddWithValue("@KOLINO", KOLINO);
                    cmd.Parameters.AddWithValue("@BARKOD", BARKOD);
                    cmd.Parameters.AddWithValue("@TERMINALNO", TERMINALNO);
                    cmd.Parameters.AddWithValue("@KULLANICIKODU", KULLANICIKODU);
                    cmd.Parameters.AddWithValue("@AKTARILDI", AKTARILDI);
                    cmd.Parameters.AddWithValue("@SIPGUID", SIPGUID);
                    cmd.Parameters.AddWithValue("@SSIPGUID", SSIPGUID);
                    // ExecuteNonQuery returns the number of affected rows, so inserting one row
                    // gives 1 and sonuc becomes true.
                    sonuc = cmd.ExecuteNonQuery() > 0;
                    con.Close();
                    con.Dispose(); 
                }
                catch (SqlCeException)
                {
                    con.Close();
                    con.Dispose();
                }
            }
            else
            {
                //güncelleme yapacağız
                sqlCumle="UPDATE KONTROLEVRAKLARIM  SET MIKTAR=MIKTAR+" + MIKTAR.ToString().Replace(",", ".") + " WHERE STOKKODU='" + TirnakKacir(STOKKODU) + "' AND PARTIKODU='" + TirnakKacir(PARTIKODU) + "' AND LOTNO='" + LOTNO + "' AND EVRAKSERI='" + TirnakKacir(EVRAKSERI) + "' AND EVRAKSIRA='" + TirnakKacir(EVRAKSIRA) + "' AND KOLINO='" + KOLINO + "'";
                // The UPDATE above is built as text, not with parameters. MIKTAR.ToString() has
                // commas swapped for dots, so under a decimal-comma culture 2,5 is written as 2.5.
                // Text values pass through TirnakKacir, and LOTNO and KOLINO are compared as
                // quoted literals. sqlCalistir receives the statement, false and the company
                // connection string, and its result becomes sonuc.
                sonuc=sqlCalistir(sqlCumle, false, frmTerminalGiris.connectionStringCESirket);
            }
          
            // sonuc reports the statement that ran: the INSERT or the UPDATE.
            return sonuc;
        }
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example
        /// O'NEIL becomes O''NEIL. A null becomes an empty string, so the literal ends up as ''
        /// instead of raising a NullReferenceException.
        /// </summary>
        private static string TirnakKacir(string deger)
        {
            if (deger == null)
            {
                return "";
            }
            return deger.Replace("'", "''");
        }
        /// <summary>
        /// Searches CARI_HESAPLAR by code and/or title and fills the table CARI_HESAPLAR_ARAMA
        /// ordered by cari_unvan1. An empty argument drops its filter, so two empty strings return
        /// every customer. A null argument is not equal to "", so it keeps its filter with the
        /// pattern %%, which matches every non-null value.
        /// </summary>
        public DataSet CariAramasiYap(string CariKodu, string Unvan)
        {
            SqlCeConnection con = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                string sqlCumle = "";
                
                // Filters are appended after a fixed "WHERE 1=1" so each one can start with AND,
                // whichever of them is present.
                if (CariKodu != "")
                {
                    sqlCumle += " AND C.cari_kod LIKE @CariKodu";
                }

                if (Unvan != "")
                {
                    sqlCumle += " AND C.cari_unvan1 LIKE  @Unvan";
                }
                sqlCumle = "SELECT  * FROM CARI_HESAPLAR C WHERE 1=1 " + sqlCumle + " ORDER BY C.cari_unvan1 ASC";
                SqlCeDataAdapter da = new SqlCeDataAdapter(sqlCumle, con);
                // These checks must mirror the ones that added the placeholders, so every @ name
                // in the text gets exactly one value.
                if (CariKodu != "")
                {
                    // Wrapping the value in % makes LIKE a substring match; "120" matches a code
                    // such as "M-1203".
                    da.SelectCommand.Parameters.AddWithValue("@CariKodu", "%" + CariKodu + "%");
                }
                if (Unvan != "")
                {
                    da.SelectCommand.Parameters.AddWithValue("@Unvan", "%" + Unvan + "%");
                }
                da.Fill(ds, "CARI_HESAPLAR_ARAMA");
                con.Close();
            }
            catch
            {
                // Any exception lands here, and the DataSet is returned empty or partly filled. A
                // caller sees the same result for an error as for no match.
                con.Close();
            }
            return ds;
        }
        /// <summary>
        /// Returns the addresses of one customer code, ordered by address number, in the table
        /// CARI_HESAP_ADRESLERI_ARAMA. A null code is sent as an empty string, and on error the
        /// DataSet comes back without that table.
        /// </summary>
        public DataSet CariHesapAdresleri(string CariKodu)
        {
            SqlCeConnection con = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                string sqlCumle = "SELECT  * FROM CARI_HESAP_ADRESLERI WHERE adr_cari_kod=@CariKodu ORDER BY adr_adres_no ASC";
                SqlCeDataAdapter da = new SqlCeDataAdapter(sqlCumle, con);
                da.SelectCommand.Parameters.AddWithValue("@CariKodu", CariKodu ?? "");
                da.Fill(ds, "CARI_HESAP_ADRESLERI_ARAMA");
                con.Close();
            }
            catch
            {
                con.Close();
            }
            return ds;
        }
        /// <summary>
        /// Gives the next counting-document number for a warehouse: the highest EVRAKSIRA in SAYIM
        /// plus one. With a maximum of 7 it returns 8. With no rows, or after a SqlCeException, it
        /// returns 1. depoNo is compared against DEPOKODU as quoted text.
        /// </summary>
        public int SonSayimEvrakNoDepoNumarasinaGore(int depoNo)
        {
            
            ws.Url = frmTerminalGiris.WebServisUrl;
            int SayimNo = 0;

            SayimNo = 0;

            SqlCeConnection conn = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                conn.Open();
                string query = "SELECT MAX(EVRAKSIRA) as SONUC FROM SAYIM WHERE DEPOKODU='" + depoNo.ToString() + "'";
                SqlCeCommand cmd = new SqlCeCommand(query, conn);
                SqlCeDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // MAX over no matching rows still yields one row, with NULL, whose ToString is
                    // empty; that case keeps the number at 0. A non-integer maximum makes
                    // int.Parse throw a FormatException, which the catch below does not handle.
                    if (dr["SONUC"].ToString() != "")
                    {
                        SayimNo = int.Parse(dr["SONUC"].ToString());
                    }
                    else
                    {
                        SayimNo =0;
                    }

                }
                dr.Close();
                conn.Close();
                conn.Close();
            }
            catch (SqlCeException)
            {
                SayimNo = 0;
                conn.Close();
            }
            return SayimNo + 1;
            
        }
        /// <summary>
        /// Unlike the counting method, this returns the current maximum EVRAKSIRA for the series
        /// and type without adding one. Rows numbered 3 and 5 give 5, and no rows gives 0, so a
        /// caller that needs a new number must add one itself.
        /// </summary>
        public int SonStokHarEvrakNo(string evrakSeri, string mbtEvrakTipi)
        {
            
            ws.Url = frmTerminalGiris.WebServisUrl;
            int EvrakNo = 0;

            SqlCeConnection conn = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                conn.Open();
                string query = "SELECT MAX(EVRAKSIRA) as SONUC FROM EVRAKLARIM WHERE EVRAKSERI=@evrakSeri AND EVRAKTIPI=@mbtEvrakTipi";
                SqlCeCommand cmd = new SqlCeCommand(query, conn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@mbtEvrakTipi", mbtEvrakTipi ?? "");
                SqlCeDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    if (dr["SONUC"].ToString() != "")
                    {
                        EvrakNo = int.Parse(dr["SONUC"].ToString());
                    }
                    else
                    {
                        EvrakNo = 0;
                    }

                }
                dr.Close();
                conn.Close();
                conn.Close();
            }
            catch (SqlCeException)
            {
                EvrakNo = 0;
                conn.Close();
            }
            return EvrakNo;
            
        }
        /// <summary>
        /// calismaModuOfflineMi equal to "0" selects the local query, which filters only by
        /// evrakSeri and mbtEvrakTipi and ignores the sth_ arguments. Any other value, including
        /// null, asks the web service, which gets the series and the four sth_ values but not
        /// mbtEvrakTipi.
        /// </summary>
        public int SonStokHarEvrakNoOnline(string evrakSeri, int sth_cins, int sth_tip, int sth_evraktip, int sth_cikis_depo_no, string mbtEvrakTipi,string calismaModuOfflineMi)
        {
            
            ws.Url = frmTerminalGiris.WebServisUrl;
            int EvrakNo = 0;
            if (calismaModuOfflineMi == "0")
            {
                SqlCeConnection conn = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
                try
                {
                    conn.Open();
                    string query = "SELECT MAX(EVRAKSIRA) as SONUC FROM EVRAKLARIM WHERE EVRAKSERI=@evrakSeri AND EVRAKTIPI=@mbtEvrakTipi";
                    SqlCeCommand cmd = new SqlCeCommand(query, conn);
                    cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                    cmd.Parameters.AddWithValue("@mbtEvrakTipi", mbtEvrakTipi ?? "");
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        if (dr["SONUC"].ToString() != "")
                        {
                            EvrakNo = int.Parse(dr["SONUC"].ToString());

                        }
                        else
                        {
                            EvrakNo = 0;
                        }

                    }

                    dr.Close();
                    conn.Close();
                    conn.Close();
                }
                catch (SqlCeException)
                {
                    EvrakNo = 0;
                    conn.Close();
                }
            }
            else
            {
                // This branch has no try block, so an exception from the service call reaches the
                // caller.
                EvrakNo = ws.SonStokHarEvrakNo(evrakSeri, sth_cins, sth_tip, sth_evraktip, sth_cikis_depo_no);
            }           
            return EvrakNo;
            
        }
        /// <summary>
        /// Returns 0 for every stock, warehouse and price list; it only assigns ws.Url.
        /// </summary>
        public double StokSatisFiyati(string stokKodu, string depoKodu, int FiyatListeNo)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;

            double fiyat=0;
            
            fiyat=0;
           
            return fiyat;
        }
        /// <summary>
        /// Returns true only when at least one MBTKULLANICILAR row matches the user name and
        /// password with AKTIF=1. Reading the first row is enough. A SqlCeException yields false,
        /// the same result as a wrong password.
        /// </summary>
        public bool KullaniciGirisKontrol(string kullaniciAdi, string sifre)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            bool sonuc = false;
            SqlCeConnection conn = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                conn.Open();
               
                string query = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi AND SIFRE=@sifre AND AKTIF=1";
                SqlCeCommand cmd = new SqlCeCommand(query, conn);
                cmd.Parameters.Add("@kullaniciAdi", kullaniciAdi);
                cmd.Parameters.Add("@sifre", sifre);
                SqlCeDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = true;
                }
                dr.Close();
                conn.Close();
            }
            catch (SqlCeException)
            {
                conn.Close();
                sonuc = false;
            }
            return sonuc;           
        }
        /// <summary>
        /// Joins each permission row with its user row on KULLANICIADI, so every MBTYETKILER row
        /// also carries that user's DEPONO and REYONKODU. A user with no permission rows gets an
        /// empty table, and any error leaves the DataSet without that table.
        /// </summary>
        public DataSet KullaniciYetkileriniYukle(string kullaniciAdi)
        {
            
            SqlCeConnection conn = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                string query = "SELECT Y.*,K.DEPONO,K.REYONKODU  FROM MBTYETKILER Y,MBTKULLANICILAR K WHERE Y.KULLANICIADI=K.KULLANICIADI AND Y.KULLANICIADI=@kullaniciAdi";
                SqlCeDataAdapter da = new SqlCeDataAdapter(query, conn);
                da.SelectCommand.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? "");
                da.Fill(ds, "MBTYETKILER");
                conn.Close();
            }
            catch 
            {
                conn.Close();
            }
            return ds;        
        
        }
        /// <summary>
        /// Returns the DEPOKODLARI text of the first restriction row for this user and document
        /// type. It returns "" when there is no row or a SqlCeException occurs. DepoListesi reads
        /// both "" and "HEPSI" as no restriction.
        /// </summary>
        public string DepoKisitVarmi(string kullaniciAdi, string evrakTipi)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            string sonuc = "";
            SqlCeConnection conn = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                conn.Open();
                string query = "SELECT DEPOKODLARI FROM MBTDEPOKISITLAMA WHERE KULLANICIADI=@kullaniciAdi AND EVRAKTIPI=@evrakTipi";
                SqlCeCommand kmd = new SqlCeCommand(query, conn);
                kmd.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? "");
                kmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                SqlCeDataReader dr = kmd.ExecuteReader();
                if (dr.Read())
                {
                    sonuc = dr["DEPOKODLARI"].ToString();
                }
                dr.Close();
                conn.Close();
            }
            catch (SqlCeException)
            {
                conn.Close();
                sonuc = "";
            }
            return sonuc;
            
        }
        /// <summary>
        /// Returns null, not an empty DataSet; the DataSet created on the line above is discarded.
        /// Callers must test for null before reading Tables.
        /// </summary>
        public DataSet EtiketSablonlari()
        {           
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet ds = new DataSet();
            ds = null;
            return ds;
        }
        /// <summary>
        /// Like EtiketSablonlari, returns null whatever tipi is given.
        /// </summary>
        public DataSet SablonlarTipineGore(string tipi)
        {
            
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet ds = new DataSet();
            ds = null;
            return ds;
        }
        /// <summary>
        /// Returns null for any warehouse and type, after assigning ws.Url.
        /// </summary>
        public DataSet YazicilariListele(string depoNo, string tipi)
        {
           
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet ds = new DataSet();
            ds = null;
            return ds;
        }
        /// <summary>
        /// Lists dep_no and dep_adi from DEPOLAR in the table DEPOLAR, limited to the warehouses
        /// DepoKisitVarmi allows for this user and document type.
        /// </summary>
        public DataSet DepoListesi(string kullaniciAdi, string evrakTipi)
        {
            string depoNolar = DepoKisitVarmi(kullaniciAdi, evrakTipi);
            string query = "";
            if (depoNolar != "" && depoNolar != "HEPSI")
            {
                // The stored restriction uses * for quotes and . for separators. For example,
                // *1*.*3* becomes '1','3', which is pasted directly into the IN list of the query.
                depoNolar = depoNolar.Replace("*", "'").Replace(".", ",");
                query = "SELECT dep_no,dep_adi FROM DEPOLAR WHERE dep_no in (" + depoNolar + ") order by dep_no asc";
            }
            else
            {
                // An empty restriction or HEPSI lists every warehouse, ordered by number.
                query = "SELECT dep_no,dep_adi FROM DEPOLAR order by dep_no asc";
            }
            SqlCeConnection conn = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCeDataAdapter Adapter = new SqlCeDataAdapter(query, conn);
                Adapter.Fill(ds,"DEPOLAR");
                conn.Close();
            }
            catch
            {
                // Any failure returns the DataSet without a DEPOLAR table.
                conn.Close();
            }
            return ds;
        }
        /// <summary>
        /// Returns 0 for every stock and customer; no purchase price is looked up.
        /// </summary>
        public double fn_StokAlisFiyati(string stokKodu, string musteriKodu)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            double fiyat = 0;
            
                fiyat=0;
          
            return fiyat;
        }
        /// <summary>
        /// Forwards to the service's fn_StokSatisFiyati with the same three arguments. Exceptions
        /// from the call are not caught.
        /// </summary>
        public double fn_StokSatisFiyati(string stokKodu, int fiyatListeNo, int depoNo)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            double fiyat = 0;
            fiyat = ws.fn_StokSatisFiyati(stokKodu, fiyatListeNo, depoNo);

            return fiyat;
          
        }
        /// <summary>
        /// Asks the service for the quantity of the stock in the warehouse as of Tarih. A failed
        /// call throws to the caller.
        /// </summary>
        public double fn_DepodakiMiktar(string stokKodu, int depoNo, DateTime Tarih)
        {         
            ws.Url = frmTerminalGiris.WebServisUrl;
            double miktar = 0;
            miktar = ws.fn_DepodakiMiktar(stokKodu, depoNo, Tarih);
            return miktar;
           
        }
        /// <summary>
        /// Returns 1 for every date, currency and calculation method, so an amount multiplied by
        /// this rate stays unchanged.
        /// </summary>
        public double fn_KurBul(DateTime tarih, string dovizTipi, string kurHesaplamaSekli)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;            
            return 1;
        }
    }
}
