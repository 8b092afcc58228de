/*
 * Static helpers used across the application for connectivity checks, licence checks,
 * reference-data lookups and upserts against the SQL Server database, plus a few string utilities.
 * Most database helpers open their own SqlConnection from frmGiris.connString, run one command and
 * close it, so no connection or transaction is shared between calls. The save methods first call a
 * matching existence check (AdresVarmi, parametreVarmi, terminalVarmi, terminalYaziciVarmi) and
 * then pick an INSERT or an UPDATE. They send it through parametreliSqlCalistir, whose parameters
 * all come from sqlParametre. Failures are mostly turned into false, "", 0 or today's date instead
 * of being thrown, so a failed lookup looks the same as an empty result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Net;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace VallaRo
{
    public static partial class Islemler
    {

        /// <summary>
        /// Windows API import from wininet; Description receives connection-type flags and
        /// ReservedValue has to be 0.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Returns only whether Windows reports any connection; the flags written to desc are
        /// discarded, and reaching the database server is not tested here.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            int desc;
            return InternetGetConnectedState(out desc, 0);
        }


        /// <summary>
        /// Resolves the local host name through DNS and returns the first IPv4 address in the order
        /// the resolver gives it; IPv6 entries are skipped. With no IPv4 address it throws a plain
        /// Exception, so callers need their own try.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        /// <summary>
        /// True when MBTKULLANICILAR holds at least one row; only the first row is read. An empty
        /// table or a SqlException (including a failed Open) gives false, while other exception
        /// types propagate to the caller.
        /// </summary>
        public static Boolean SistemKurulmusmu()
        {
            Boolean returnMsg = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT * FROM MBTKULLANICILAR";
                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();
                if (yetkilerSorgula.Read())
                {
                    returnMsg = true;
                }
                yetkilerSorgula.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                returnMsg = false;
            }
            return returnMsg;
        }

        /// <summary>
        /// Only opening the connection is tested; no query runs, and any exception at all gives
        /// false.
        /// </summary>
        public static Boolean BaglantiTesti()
        {
            Boolean returnMsg = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                returnMsg = true;
                conn.Close();
            }
            catch
            {
                conn.Close();
                returnMsg = false;
            }
            return returnMsg;
        }

        /// <summary>
        /// Only SIRKETKODU of the first MBTPARAMETRELER row decides the result: exactly "DEMO"
        /// (case-sensitive) gives true, any other value gives false, and an empty table leaves
        /// sirketKodu as "" and so gives false. Any exception, such as no connection, a missing
        /// column or an unparsable TARIH, gives true, so a failure falls back to demo mode.
        /// </summary>
        public static Boolean LisansDemomu()
        {
            Boolean returnMsg = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT * FROM MBTPARAMETRELER";
                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();
                string sirketKodu = "";
                string lisansNo = "";
                string dinamikDepo = "0";
                DateTime lisansTarihi = System.DateTime.Today;
                if (yetkilerSorgula.Read())
                {
                    sirketKodu = yetkilerSorgula["SIRKETKODU"].ToString();
                    // DateTime.Parse uses the current culture; an unparsable TARIH jumps straight
                    // to the catch, which then reports demo mode.
                    lisansTarihi = DateTime.Parse(yetkilerSorgula["TARIH"].ToString());
                    lisansNo = yetkilerSorgula["LISANSNO"].ToString();
                    if (yetkilerSorgula["DINAMIKDEPO"].ToString() == "1")
                        dinamikDepo = "1";
                    else
                        dinamikDepo = "0";
                }
                yetkilerSorgula.Read();

                conn.Close();

                if (sirketKodu == "DEMO")
                {
                    returnMsg = true;
                }
                else
                {
                    returnMsg = false;
                }
            }
            catch
            {
                returnMsg = true;
                conn.Close();
            }
            return returnMsg;
        }

        public static Boolean EmailKontrol(string sEmail)
        {
            if (sEmail == null)
                return false;

            int nFirstAt = sEmail.IndexOf('@');
            int nLastAt = sEmail.LastIndexOf('@');

            // The conditions require exactly one '@' that is neither the first nor the last
            // character. The regex is not anchored, so it only needs word characters, '@', word
            // characters, a dot and word characters somewhere in the string.
            if ((nFirstAt > 0) && (nLastAt == nFirstAt) &&
                (nFirstAt < (sEmail.Length - 1)))
                return (System.Text.RegularExpressions.Regex.IsMatch(sEmail, @"(\w+)@(\w+)\.(\w+)"));
            else
                return false;
        }

        public static Boolean IsPhoneNumber(string input)
        {
            return true;
        }

        /// <summary>
        /// Returns TARIH from the first MBTPARAMETRELER row. An empty table keeps the initial
        /// DateTime.Today, and any exception, including an unparsable TARIH, also returns today, so
        /// the result never says whether it came from the database.
        /// </summary>
        public static DateTime LisansTarihi()
        {            
            DateTime deger = System.DateTime.Today;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT * FROM MBTPARAMETRELER";
                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();
                string sirketKodu = "";
                string lisansNo = "";
                string dinamikDepo = "0";
                DateTime lisansTarihi = System.DateTime.Today;
                if (yetkilerSorgula.Read())
                {
                    sirketKodu = yetkilerSorgula["SIRKETKODU"].ToString();
                    lisansTarihi = DateTime.Parse(yetkilerSorgula["TARIH"].ToString());
                    lisansNo = yetkilerSorgula["LISANSNO"].ToString();
                    if (yetkilerSorgula["DINAMIKDEPO"].ToString() == "1")
                        dinamikDepo = "1";
                    else
                        dinamikDepo = "0";
                }
                yetkilerSorgula.Read();

                conn.Close();

                deger = lisansTarihi;
            }
            catch
            {
                deger = DateTime.Today;

                conn.Close();
            }
            return deger;
        }

        /// <summary>
        /// Runs a screen update from a worker thread on the screen's own thread; a screen closed
        /// meanwhile is skipped.
        /// </summary>
        public static void arayuzdeCalistir(Control pencere, Action islem)
        {
            // A form already closed is skipped here, but it can still close between this check and
            // Invoke, which is why the two exception types below are caught.
            if (pencere.IsDisposed) return;
            try
            {
                // Invoke is synchronous, so the worker thread waits until the UI thread has run
                // islem. Exceptions thrown by islem come back to the caller, except these two
                // types, which are swallowed whether they come from the form or from islem.
                if (pencere.InvokeRequired)
                    pencere.Invoke(islem);
                else
                    islem();
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// SQL Server computes DATEDIFF(DAY, first, second), the number of day boundaries from the
        /// first date to the second: a first date one day before the second gives 1, and the
        /// reverse order gives -1. SET DATEFORMAT ymd makes the string parameters read as
        /// year-month-day. Any failure, such as an unconvertible date or no connection, returns 0,
        /// the same as two equal dates.
        /// </summary>
        public static int ikiGunFarki(string refTarih1, string refTarih2)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();

                string sorgu = "";
                sorgu = "SET DATEFORMAT ymd SELECT DATEDIFF(DAY,@refTarih1,@refTarih2) AS GUNFARKI";

                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                yetkilerKomut.Parameters.Add(sqlParametre("@refTarih1", refTarih1));
                yetkilerKomut.Parameters.Add(sqlParametre("@refTarih2", refTarih2));
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();

                int gunFarki = 0;
                if (yetkilerSorgula.Read())
                {
                    // A NULL result arrives as DBNull, whose ToString is "", and maps to 0 instead
                    // of reaching int.Parse.
                    if (yetkilerSorgula["GUNFARKI"].ToString() == "")
                        gunFarki = 0;
                    else
                        gunFarki = int.Parse(yetkilerSorgula["GUNFARKI"].ToString());
                }
                else
                    gunFarki = 0;

                yetkilerSorgula.Close();

                conn.Close();

                return gunFarki;
            }
            catch
            {
                conn.Close();
                return 0;
            }
        }


        /// <summary>
        /// Existence is matched on all three of terminal, printer and type; this triple is the key
        /// that terminalYaziciKaydet uses to choose INSERT or UPDATE.
        /// </summary>
        public static Boolean terminalYaziciVarmi(string terminalNo, string yazici, string tipi)
        {
            Boolean returnMsg = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT * FROM MBTYAZICITANIMLARI WHERE TERMINALNO=@terminalNo AND YAZICI=@yazici AND TIPI=@tipi";
                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                yetkilerKomut.Parameters.Add(sqlParametre("@terminalNo", terminalNo));
                yetkilerKomut.Parameters.Add(sqlParametre("@yazici", yazici));
                yetkilerKomut.Parameters.Add(sqlParametre("@tipi", tipi));
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();
                if (yetkilerSorgula.Read())
                {
                    returnMsg = true;
                }
                yetkilerSorgula.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                returnMsg = false;
            }
            return returnMsg;
        }


        /// <summary>
        /// A pair of depot and address code identifies an address row; this check drives both
        /// adresKaydet and adresSil.
        /// </summary>
        public static Boolean AdresVarmi(string depoNo, string adresKodu)
        {
            Boolean returnMsg = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT * FROM MBTADRESKODLARI WHERE DEPONO=@depoNo AND ADRESKODU=@adresKodu";
                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                yetkilerKomut.Parameters.Add(sqlParametre("@depoNo", depoNo));
                yetkilerKomut.Parameters.Add(sqlParametre("@adresKodu", adresKodu));
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();
                if (yetkilerSorgula.Read())
                {
                    returnMsg = true;
                }
                yetkilerSorgula.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                returnMsg = false;
            }
            return returnMsg;
        }

        /// <summary>
        /// Upsert: AdresVarmi runs on its own connection before the write, and a SqlException there
        /// reports "absent", which leads to an INSERT attempt. True means only that the command ran
        /// without an exception. Any exception, including the SqlException rethrown by
        /// parametreliSqlCalistir or a null stokKodu, gives false.
        /// </summary>
        public static Boolean adresKaydet(string depoNo, string adresKodu, double en, double boy, double yukseklik, double maksimumAgirlik, string stokKodu)
        {
            Boolean returnMsg = false;
            try
            {
                string sqlKomut = "";
                if (AdresVarmi(depoNo, adresKodu) == false)
                {
                    sqlKomut = "INSERT INTO MBTADRESKODLARI (DEPONO,ADRESKODU,EN,BOY,YUKSEKLIK,MAKSIMUMAGIRLIK,STOKKODU) VALUES (@depoNo,@adresKodu,@en,@boy,@yukseklik,@maksimumAgirlik,@stokKodu)";
                }
                else
                {
                    sqlKomut = "UPDATE MBTADRESKODLARI SET DEPONO=@depoNo,ADRESKODU=@adresKodu,EN=@en,BOY=@boy,YUKSEKLIK=@yukseklik,MAKSIMUMAGIRLIK=@maksimumAgirlik,STOKKODU=@stokKodu WHERE DEPONO=@depoNo AND ADRESKODU=@adresKodu";
                }
                // The doubles are formatted with the current culture and then commas become dots,
                // so 1.5 under a culture that writes "1,5" is sent as "1.5". All values travel as
                // string parameters and SQL Server converts them to the column types.
                parametreliSqlCalistir(sqlKomut,
                    sqlParametre("@depoNo", depoNo),
                    sqlParametre("@adresKodu", adresKodu),
                    sqlParametre("@en", en.ToString().Replace(",", ".")),
                    sqlParametre("@boy", boy.ToString().Replace(",", ".")),
                    sqlParametre("@yukseklik", yukseklik.ToString().Replace(",", ".")),
                    sqlParametre("@maksimumAgirlik", maksimumAgirlik.ToString().Replace(",", ".")),
                    sqlParametre("@stokKodu", stokKodu.ToString().Replace(",", ".")));
                returnMsg = true;
            }
            catch
            {
                
            }
            return returnMsg;
        }


        /// <summary>
        /// The row is deleted only when AdresVarmi finds it; false means absent, a failed check or
        /// a failed delete.
        /// </summary>
        public static Boolean adresSil(string depoNo, string adresKodu)
        {
            Boolean returnMsg = false;
            try
            {
                if (AdresVarmi(depoNo, adresKodu))
                {
                    string sqlKomut = "DELETE FROM MBTADRESKODLARI WHERE DEPONO=@depoNo AND ADRESKODU=@adresKodu";
                    parametreliSqlCalistir(sqlKomut, sqlParametre("@depoNo", depoNo), sqlParametre("@adresKodu", adresKodu));
                    returnMsg = true;
                }
            }
            catch
            {

            }
            return returnMsg;
        }



        /// <summary>
        /// Upsert keyed on parameter name plus depot; the depoNo argument is stored in the DEPOKODU
        /// column. Returns false on any exception, including one rethrown from the write.
        /// </summary>
        public static Boolean parametreKaydet(string parametreAdi, string deger, string depoNo)
        {
            Boolean returnMsg = false;
            try
            {
                string sqlKomut = "";
                if (parametreVarmi(parametreAdi, depoNo) == false)
                {
                    sqlKomut = "INSERT INTO MBTSISTEMPARAMETRELERI (PARAMETREADI,DEGER,DEPOKODU) VALUES (@parametreAdi,@deger,@depoNo)";
                }
                else
                {
                    sqlKomut = "UPDATE MBTSISTEMPARAMETRELERI SET PARAMETREADI=@parametreAdi,DEPOKODU=@depoNo,DEGER=@deger WHERE PARAMETREADI=@parametreAdi AND DEPOKODU=@depoNo";
                }
                parametreliSqlCalistir(sqlKomut,
                    sqlParametre("@parametreAdi", parametreAdi),
                    sqlParametre("@deger", deger),
                    sqlParametre("@depoNo", depoNo));
                returnMsg = true;
            }
            catch
            {
                
            }
            return returnMsg;
        }

       

        /// <summary>
        /// Looks up the same name and depot key that parametreKaydet writes; a SqlException reports
        /// "absent".
        /// </summary>
        public static Boolean parametreVarmi(string parametreAdi, string depoNo)
        {
            Boolean returnMsg = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT * FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI=@parametreAdi AND DEPOKODU=@depoNo";
                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                yetkilerKomut.Parameters.Add(sqlParametre("@parametreAdi", parametreAdi));
                yetkilerKomut.Parameters.Add(sqlParametre("@depoNo", depoNo));
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();
                if (yetkilerSorgula.Read())
                {
                    returnMsg = true;
                }
                yetkilerSorgula.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                returnMsg = false;
            }
            return returnMsg;
        }







        /// <summary>
        /// Returns DEGER of the first matching row. A missing row, a NULL DEGER (DBNull.ToString
        /// gives "") and a SqlException all return "", so callers cannot tell these apart;
        /// degerBosIse can then supply a default.
        /// </summary>
        public static string parametreDegerOku(string parametreAdi, string depoNo)
        {
            string deger = "";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT * FROM MBTSISTEMPARAMETRELERI WHERE PARAMETREADI=@parametreAdi AND DEPOKODU=@depoNo";
                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                yetkilerKomut.Parameters.Add(sqlParametre("@parametreAdi", parametreAdi));
                yetkilerKomut.Parameters.Add(sqlParametre("@depoNo", depoNo));
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();
                if (yetkilerSorgula.Read())
                {
                    deger = yetkilerSorgula["DEGER"].ToString();
                }
                yetkilerSorgula.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                deger = "";
            }
            return deger;
        }






        /// <summary>
        /// Terminal rows are keyed by TERMINALNO alone.
        /// </summary>
        public static Boolean terminalVarmi(string terminalNo)
        {
            Boolean returnMsg = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT * FROM MBTTERMINALLER WHERE TERMINALNO=@terminalNo";
                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                yetkilerKomut.Parameters.Add(sqlParametre("@terminalNo", terminalNo));
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();
                if (yetkilerSorgula.Read())
                {
                    returnMsg = true;
                }
                yetkilerSorgula.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                returnMsg = false;
            }
            return returnMsg;
        }



        /// <summary>
        /// The row is deleted only after terminalVarmi finds it; false covers both "absent" and
        /// "failed".
        /// </summary>
        public static Boolean terminalSil(string terminalNo)
        {
            Boolean returnMsg = false;
            try
            {
                if (terminalVarmi(terminalNo))
                {
                    string sqlKomut = "DELETE FROM MBTTERMINALLER WHERE TERMINALNO=@terminalNo";
                    parametreliSqlCalistir(sqlKomut, sqlParametre("@terminalNo", terminalNo));
                    returnMsg = true;
                }
            }
            catch
            {

            }
            return returnMsg;
        }

        /// <summary>
        /// Deletes by ID with no existence check; the affected-row count is not read, so true also
        /// comes back when no row had that ID.
        /// </summary>
        public static Boolean terminalYaziciSil(string ID)
        {
            Boolean returnMsg = false;
            try
            {
                string sqlKomut = "DELETE FROM MBTYAZICITANIMLARI WHERE ID=@ID";
                parametreliSqlCalistir(sqlKomut, sqlParametre("@ID", ID));
                returnMsg = true;
            }
            catch
            {

            }
            return returnMsg;
        }

        /// <summary>
        /// Upsert keyed by terminal number. aktif is sent as its text (for example "1") and the
        /// date as a yyyy-MM-dd string, which SQL Server converts to the TARIH column type.
        /// </summary>
        public static Boolean terminalKaydet(string terminalNo, string lisansNo, string depoNo, int aktif, DateTime TerminalLisansTarihi)
        {
            Boolean returnMsg = false;
            try
            {
                string sqlKomut = "";
                if (terminalVarmi(terminalNo) == false)
                {
                    sqlKomut = "INSERT INTO MBTTERMINALLER (TERMINALNO,LISANSNO,DEPONO,AKTIF,TARIH) VALUES (@terminalNo,@lisansNo,@depoNo,@aktif,@tarih)";
                }
                else
                {
                    sqlKomut = "UPDATE MBTTERMINALLER SET LISANSNO=@lisansNo,DEPONO=@depoNo,AKTIF=@aktif,TARIH=@tarih WHERE TERMINALNO=@terminalNo";
                }
                parametreliSqlCalistir(sqlKomut,
                    sqlParametre("@terminalNo", terminalNo),
                    sqlParametre("@lisansNo", lisansNo),
                    sqlParametre("@depoNo", depoNo),
                    sqlParametre("@aktif", aktif.ToString()),
                    sqlParametre("@tarih", String.Format("{0:yyyy-MM-dd}", TerminalLisansTarihi)));
                returnMsg = true;
            }
            catch
            {
                
            }
            return returnMsg;
        }

        /// <summary>
        /// Upsert keyed by terminal, printer and type. The UPDATE's WHERE clause uses the same
        /// three values it sets, so an update changes only DEPONO, AKTIF, YAZDIRMATIPI and
        /// BILGISAYARADI; changing the printer or type inserts a new row instead.
        /// </summary>
        public static Boolean terminalYaziciKaydet(string terminalNo, string yazici, string tipi, string depoNo, int aktif, string yazdirmaTipi, string bilgisayarAdi)
        {
            Boolean returnMsg = false;
            try
            {
                string sqlKomut = "";
                if (terminalYaziciVarmi(terminalNo, yazici, tipi) == false)
                {
                    sqlKomut = "INSERT INTO MBTYAZICITANIMLARI (TERMINALNO,YAZICI,TIPI,DEPONO,AKTIF,YAZDIRMATIPI,BILGISAYARADI) VALUES (@terminalNo,@yazici,@tipi,@depoNo,@aktif,@yazdirmaTipi,@bilgisayarAdi)";
                }
                else
                {
                    sqlKomut = "UPDATE MBTYAZICITANIMLARI SET YAZICI=@yazici,TIPI=@tipi,DEPONO=@depoNo,AKTIF=@aktif,YAZDIRMATIPI=@yazdirmaTipi,BILGISAYARADI=@bilgisayarAdi "
                               + "WHERE TERMINALNO=@terminalNo AND YAZICI=@yazici AND TIPI=@tipi";
                }
                parametreliSqlCalistir(sqlKomut,
                    sqlParametre("@terminalNo", terminalNo),
                    sqlParametre("@yazici", yazici),
                    sqlParametre("@tipi", tipi),
                    sqlParametre("@depoNo", depoNo),
                    sqlParametre("@aktif", aktif.ToString()),
                    sqlParametre("@yazdirmaTipi", yazdirmaTipi),
                    sqlParametre("@bilgisayarAdi", bilgisayarAdi));
                returnMsg = true;
            }
            catch
            {

            }
            return returnMsg;
        }
        
        /// <summary>
        /// True when a user row with this exact name exists; a SqlException reports false.
        /// </summary>
        public static Boolean kullaniciVarmi(string kullaniciAdi)
        {
            Boolean returnMsg = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi";
                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                yetkilerKomut.Parameters.Add(sqlParametre("@kullaniciAdi", kullaniciAdi));
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();
                if (yetkilerSorgula.Read())
                {
                    returnMsg = true;
                }
                yetkilerSorgula.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                returnMsg = false;
            }
            return returnMsg;
        }

        /// <summary>
        /// Returns SIFRE of the matching user. When no row matches, the fixed string set at the
        /// start comes back, and a SqlException returns another fixed string, so a miss never
        /// yields an empty string.
        /// </summary>
        public static string kullaniciGirisSifresiNe(string kullaniciAdi)
        {
            string kullaniciSifresi = "78978979878797";
            SqlConnection connMobil = new SqlConnection(frmGiris.connString);            
            try
            {                
                connMobil.Open();
                string sorgu = "SELECT SIFRE FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi";
                SqlCommand komut = new SqlCommand(sorgu, connMobil);
                komut.Parameters.Add(sqlParametre("@kullaniciAdi", kullaniciAdi));
                SqlDataReader komutSorgula = komut.ExecuteReader();
                if (komutSorgula.Read())
                {
                    kullaniciSifresi = komutSorgula["SIFRE"].ToString();
                }
                komutSorgula.Close();
                connMobil.Close();
            }
            catch (SqlException)
            {
                connMobil.Close();
                kullaniciSifresi = "454545454545";
            }
            return kullaniciSifresi;
        }

        /// <summary>
        /// Login succeeds only when the name matches, SIFRE equals sifre exactly as passed (no
        /// encoding is applied here) and AKTIF is 1. A SqlException counts as a failed login.
        /// </summary>
        public static Boolean kullaniciGirisKontrol(string kullaniciAdi,string sifre)
        {
            Boolean returnMsg = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                string sorgu = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi AND SIFRE=@sifre AND AKTIF=1";
                SqlCommand yetkilerKomut = new SqlCommand(sorgu, conn);
                yetkilerKomut.Parameters.Add(sqlParametre("@kullaniciAdi", kullaniciAdi));
                yetkilerKomut.Parameters.Add(sqlParametre("@sifre", sifre));
                SqlDataReader yetkilerSorgula = yetkilerKomut.ExecuteReader();
                if (yetkilerSorgula.Read())
                {
                    returnMsg = true;
                }
                yetkilerSorgula.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                returnMsg = false;
            }
            return returnMsg;
        }

        /// <summary>
        /// Runs caller-built SQL text with no parameters and a 7200-second (two-hour) timeout. When
        /// mesajCiksinmi is true, a MessageBox reports success or a SqlException; other exception
        /// types propagate.
        /// </summary>
        public static void sqlCalistir(string sql, Boolean mesajCiksinmi, string islemYanitMesaji, string hataMesaji)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.CommandTimeout = 7200;
                cmd.ExecuteNonQuery();
                if (mesajCiksinmi == true)
                    MessageBox.Show(islemYanitMesaji, "Bilgi");
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                if (mesajCiksinmi == true)
                    MessageBox.Show(hataMesaji, "Bilgi");
            }
        }

        /// <summary>
        /// A null value becomes "", so every parameter carries a value; a SqlParameter whose Value
        /// is null counts as not supplied and makes the command fail. The parameter type is
        /// inferred from the string, so values reach the server as text.
        /// </summary>
        private static SqlParameter sqlParametre(string ad, string deger)
        {
            return new SqlParameter(ad, (object)deger ?? "");
        }

        /// <summary>
        /// Shared write path for the save and delete helpers. The SqlException is rethrown after
        /// closing the connection, so the callers' catch blocks turn it into false.
        /// </summary>
        private static void parametreliSqlCalistir(string sql, params SqlParameter[] parametreler)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.CommandTimeout = 7200;
                cmd.Parameters.AddRange(parametreler);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// Converts the text to ASCII bytes and Base64-encodes them, for example "ab" becomes
        /// "YWI=". Characters outside ASCII become '?' before encoding, so SifreCoz cannot restore
        /// them.
        /// </summary>
        public static string Sifrele(string data)
        {
            byte[] encData_byte = System.Text.Encoding.ASCII.GetBytes(data);
            string encodedData = Convert.ToBase64String(encData_byte);
            return encodedData;
        }

        /// <summary>
        /// Reverses Sifrele; input that is not valid Base64 is returned unchanged, so plain text
        /// passes through as is.
        /// </summary>
        public static string SifreCoz(string data)
        {
            try
            {
                byte[] decData_byte = Convert.FromBase64String(data);
                string decodedData = System.Text.Encoding.ASCII.GetString(decData_byte);
                return decodedData;
            }
            catch
            {
                return data;
            }
        }


        /// <summary>
        /// Builds the company code followed by the day, month and year without zero padding and
        /// then dinamikDepo, encodes that with Sifrele, and compares the result exactly with
        /// lisansKodu. For example, code "ABC", day 5, month 3 and dinamikDepo 1 give "ABC53", then
        /// the year digits, then "1", before encoding.
        /// </summary>
        public static Boolean lisansKontrol(string sirketKodu, DateTime lisansTarihi, int dinamikDepo, string lisansKodu)
        {
            Boolean Sonuc = false;
            string stringSonuc = "";
            stringSonuc = sirketKodu+
                    lisansTarihi.Day.ToString()+
                    lisansTarihi.Month.ToString()+
                    lisansTarihi.Year.ToString()+
                    dinamikDepo.ToString();
            string sifrelenmis=Sifrele(stringSonuc);         
            if (lisansKodu == sifrelenmis)
                Sonuc = true;
            else
                Sonuc = false;
            return Sonuc;
        }

        /// <summary>
        /// Returns the fallback only for null or ""; whitespace-only text is returned unchanged.
        /// </summary>
        public static string degerSifirIse(string deger, string degerBosIseDonecekDeger)
        {
            string returnMsg = deger;
            if (deger == "" || deger == null)
                returnMsg = degerBosIseDonecekDeger;
            return returnMsg;
        }

        /// <summary>
        /// Same rule as degerSifirIse: only null or "" is replaced by the fallback.
        /// </summary>
        public static string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            string returnMsg = deger;
            if (deger == "" || deger == null)
                returnMsg = degerBosIseDonecekDeger;
            return returnMsg;
        }

        public static Boolean degerBosIse(Boolean deger, Boolean degerBosIseDonecekDeger)
        {
            Boolean returnMsg = deger;
            if (deger.ToString() == "")
                returnMsg = degerBosIseDonecekDeger;
            return returnMsg;
        }

        public static float degerBosIse(float deger, float degerBosIseDonecekDeger)
        {
            float returnMsg = deger;
            if (deger.ToString() == "")
                returnMsg = degerBosIseDonecekDeger;
            return returnMsg;
        }





        /// <summary>
        /// Maps Turkish letters to ASCII letters, turns '*' into a space and strips quotes, &amp;,
        /// %, brackets, parentheses, '+' and '-'. For example, "Şişli (A-1)" becomes "Sisli A1". A
        /// null kelime throws NullReferenceException at the first Replace.
        /// </summary>
        public static string temizleTR(string kelime)
        {
            string returnMsg = kelime;

            returnMsg = returnMsg.Replace("*", " ");
            returnMsg = returnMsg.Replace("İ", "I");
            returnMsg = returnMsg.Replace("ş", "s");
            returnMsg = returnMsg.Replace("ı", "i");
            returnMsg = returnMsg.Replace("Ş", "S");
            returnMsg = returnMsg.Replace("Ü", "U");
            returnMsg = returnMsg.Replace("ü", "u");
            returnMsg = returnMsg.Replace("Ü", "U");
            returnMsg = returnMsg.Replace("ç", "c");
            returnMsg = returnMsg.Replace("Ğ", "G");
            returnMsg = returnMsg.Replace("ğ", "g");
            returnMsg = returnMsg.Replace("Ç", "C");
            returnMsg = returnMsg.Replace("Ö", "O");
            returnMsg = returnMsg.Replace("ö", "o");
            returnMsg = returnMsg.Replace("'", "");
            returnMsg = returnMsg.Replace("\"", "");
            returnMsg = returnMsg.Replace("&", "");
            returnMsg = returnMsg.Replace("%", "");
            returnMsg = returnMsg.Replace("[", "");
            returnMsg = returnMsg.Replace("]", "");
            returnMsg = returnMsg.Replace("(", "");
            returnMsg = returnMsg.Replace(")", "");
            returnMsg = returnMsg.Replace("+", "");
            returnMsg = returnMsg.Replace("-", "");

            return returnMsg;
        }
        
    }
}
