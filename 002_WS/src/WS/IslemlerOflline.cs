/*
 * Reads a hardware device ID through the Windows CE kernel, tests the web service, cleans text
 * values, builds the local SQL Server Compact databases and fills them from the server. The main
 * database MikroDB_V16.sdf receives reference tables (databases, users, currency names and rates),
 * fetched from the web service as string arrays or DataSets and written row by row. Company tables
 * are copied with Remote Data Access Pull, which first needs the local table dropped. Folder
 * paths, URLs and connection strings are read from static members of frmTerminalGiris, so
 * connectionStringCESirket must be set, for example by GuncellemeleriYap, before the column check
 * or the RDA pulls run. A database file has to be created before its tables and indexes are built
 * and before data is loaded into it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlServerCe;
using Microsoft.WindowsCE.Forms;
using System.Data;
using System.Web.Services;
using System.Web;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace WS
{
    internal partial class IslemlerOflline
    {
        /// <summary>
        /// Win32 error code for a control code the kernel does not implement; GetDeviceID turns it
        /// into NotSupportedException.
        /// </summary>
        const int ERROR_NOT_SUPPORTED = 50;
        /// <summary>
        /// Win32 error code for a too-small output buffer; GetDeviceID then reads the required size
        /// from the buffer's first four bytes and retries.
        /// </summary>
        const int ERROR_INSUFFICIENT_BUFFER = 122;
        /// <summary>
        /// P/Invoke into the Windows CE kernel; SetLastError lets Marshal.GetLastWin32Error report
        /// why a call failed, and the output array is filled in place.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "KernelIoControl", SetLastError = true)]
        private static extern bool KernelIoControl(int dwIoControlCode, IntPtr lpInBuf, int nInBufSize, byte[] lpOutBuf, int nOutBufSize, ref int lpBytesReturned);

        /// <summary>
        /// Cihaz kimliğini getiren hesaplama
        /// </summary>
        /// <returns></returns>
        public static string GetDeviceID()
        {
            // Starts with a 20-byte buffer, room for the five 32-bit header fields of the device
            // ID structure: total size at offset 0, then pre-ID offset and length at 4 and 8, and
            // platform-ID offset and length at 12 and 16.
            byte[] outBuf = new byte[20];
            int outBufSize = 0;
            bool res = false;

            int inBufSize = outBuf.Length;
            // Writes the buffer size into the first field so the kernel knows how much room it
            // has.
            System.BitConverter.GetBytes(inBufSize).CopyTo(outBuf, 0);
            outBufSize = 0;


            // Each failing pass either throws or grows the buffer and tries again; only success
            // leaves the loop normally.
            while (!res)
            {
                if (KernelIoControl(IOCTL_HAL_GET_DEVICEID, IntPtr.Zero, 0, outBuf, inBufSize, ref outBufSize))
                {
                    res = true;
                }
                else
                {
                    int error = Marshal.GetLastWin32Error();

                    switch (error)
                    {
                        case ERROR_NOT_SUPPORTED:
                            throw new NotSupportedException("IOCTL_HAL_GET_DEVICEID is not supported on this device", new Win32Exception(error));

                        case ERROR_INSUFFICIENT_BUFFER:
                            // On a short buffer the kernel has written the full required size into
                            // the first field; e.g. a reported 52 makes a new 52-byte array whose
                            // first field is set to 52 before the retry.
                            inBufSize = System.BitConverter.ToInt32(outBuf, 0);
                            outBuf = new byte[inBufSize];
                            System.BitConverter.GetBytes(inBufSize).CopyTo(outBuf, 0);
                            break;

                        default:
                            throw new Win32Exception(error, "Unexpected error");
                    }
                }
            }

            // Offsets are measured from the start of the buffer, so the ID bytes are indexed
            // directly in outBuf.
            Int32 preOffset = BitConverter.ToInt32(outBuf, 4);
            Int32 presize = BitConverter.ToInt32(outBuf, 8);
            Int32 postOffset = BitConverter.ToInt32(outBuf, 12);
            Int32 postsize = BitConverter.ToInt32(outBuf, 16);

            StringBuilder sb = new StringBuilder();

            // Each byte becomes two uppercase hex digits; e.g. pre-ID bytes 0x0A and 0xFF give
            // "0AFF".
            for (int i = preOffset; i < preOffset + presize; i++)
            {
                sb.Append(String.Format("{0:X2}", outBuf[i]));
            }

            sb.Append("-");

            for (int i = postOffset; i < postOffset + postsize; i++)
            {
                sb.Append(String.Format("{0:X2}", outBuf[i]));
            }
            // The separator added above is removed again, so the two hex runs end up joined
            // directly, e.g. "0AFF" and "1B" give "0AFF1B".
            return sb.ToString().Replace("-", "");
        }
        /// <summary>
        /// Ayarlarda web servis adresi kullanılır
        /// </summary>
        /// <returns></returns>
        public static bool WebServisBaglantiTesti()
        {
            // Returns true whenever BaglantiTesti completes without throwing, whatever it returns,
            // because its result is overwritten right after; any exception, including one from
            // setting the URL, yields false.
            bool sonuc = false;
            WS.WSOtomasyon.WebService webser = new WS.WSOtomasyon.WebService();
            try
            {
                // The URL comes from the login form's static setting, so it must be filled before
                // this check.
                webser.Url = frmTerminalGiris.WebServisUrl;

                try
                {
                    sonuc = webser.BaglantiTesti();
                    sonuc = true;
                }
                catch
                {
                    sonuc = false;
                }
            }
            catch
            {
                sonuc = false;
            }

            return sonuc;
        }
        /// <summary>
        /// Çekim bittikten sonra aktarım yaptırırken bakıyor
        /// </summary>
        /// <returns></returns>
        public bool BaglantiTestiAktarimIcin()
        {
            // Same test as WebServisBaglantiTesti but as an instance method; it builds its own
            // proxy on each call instead of using ws.
            bool sonuc = false;
            WS.WSOtomasyon.WebService webser = new WS.WSOtomasyon.WebService();
            try
            {
                webser.Url = frmTerminalGiris.WebServisUrl;

                try
                {
                    sonuc = webser.BaglantiTesti();
                    sonuc = true;
                }
                catch
                {
                    sonuc = false;
                }
            }
            catch
            {
                sonuc = false;
            }
            return sonuc;
        }

        #region Degerleri kontrol ederek islem yap
        /// <summary>
        /// Returns the fallback when deger is null or empty, and whitespace counts as a value; e.g.
        /// ("", "0") gives "0" and ("5", "0") gives "5". The string overload of degerBosIse below
        /// applies the same check.
        /// </summary>
        public static string degerSifirIse(string deger, string degerBosIseDonecekDeger)
        {
            string dondurulenDeger = deger;
            if (deger == "" || deger == null)
            {
                dondurulenDeger = degerBosIseDonecekDeger;
            }
            return dondurulenDeger;
        }
        public static string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            string dondurulenDeger = deger;
            if (deger == "" || deger == null)
            {
                dondurulenDeger = degerBosIseDonecekDeger;
            }
            return dondurulenDeger;
        }
        /// <summary>
        /// The bool and float overloads compare the value's text with the empty string and
        /// otherwise return deger unchanged.
        /// </summary>
        public static bool degerBosIse(bool deger, bool degerBosIseDonecekDeger)
        {
            bool dondurulenDeger = deger;
            if (deger.ToString() == "")
            {
                dondurulenDeger = degerBosIseDonecekDeger;
            }
            return dondurulenDeger;
        }
        public static float degerBosIse(float deger, float degerBosIseDonecekDeger)
        {
            float dondurulenDeger = deger;
            if (deger.ToString() == "")
            {
                dondurulenDeger = degerBosIseDonecekDeger;
            }
            return dondurulenDeger;
        }
        #endregion

        /// <summary>
        /// Maps Turkish letters to ASCII look-alikes, turns '*' into a space and deletes quotes,
        /// &amp;, %, brackets, parentheses, plus and minus; e.g. "Şeker (1-2)" becomes "Seker 12".
        /// Throws if kelime is null, since Replace is called on it.
        /// </summary>
        public static string temizleTR(string kelime)
        {
            string kelimeSonuc = kelime;

            // The replacements run in sequence on the previous result; none inserts a character
            // that a later step removes, so their order does not change the outcome.
            kelimeSonuc = kelimeSonuc.Replace("*", " ");
            kelimeSonuc = kelimeSonuc.Replace("İ", "I");
            kelimeSonuc = kelimeSonuc.Replace("ş", "s");
            kelimeSonuc = kelimeSonuc.Replace("ı", "i");
            kelimeSonuc = kelimeSonuc.Replace("Ş", "S");
            kelimeSonuc = kelimeSonuc.Replace("Ü", "U");
            kelimeSonuc = kelimeSonuc.Replace("ü", "u");
            kelimeSonuc = kelimeSonuc.Replace("Ü", "U");
            kelimeSonuc = kelimeSonuc.Replace("ç", "c");
            kelimeSonuc = kelimeSonuc.Replace("Ğ", "G");
            kelimeSonuc = kelimeSonuc.Replace("ğ", "g");
            kelimeSonuc = kelimeSonuc.Replace("Ç", "C");
            kelimeSonuc = kelimeSonuc.Replace("Ö", "O");
            kelimeSonuc = kelimeSonuc.Replace("ö", "o");
            kelimeSonuc = kelimeSonuc.Replace("'", "");
            kelimeSonuc = kelimeSonuc.Replace("\"", "");
            kelimeSonuc = kelimeSonuc.Replace("&", "");
            kelimeSonuc = kelimeSonuc.Replace("%", "");
            kelimeSonuc = kelimeSonuc.Replace("[", "");
            kelimeSonuc = kelimeSonuc.Replace("]", "");
            kelimeSonuc = kelimeSonuc.Replace("(", "");
            kelimeSonuc = kelimeSonuc.Replace(")", "");
            kelimeSonuc = kelimeSonuc.Replace("+", "");
            kelimeSonuc = kelimeSonuc.Replace("-", "");

            return kelimeSonuc;
        }

        #region Database kur

        public void anaDatabaseKur()
        {
            // Creates the database folder on first use; the path is joined to file names by plain
            // concatenation, so dbKlasorYolu must end with a path separator.
            if (Directory.Exists(frmTerminalGiris.dbKlasorYolu) == false)
            {
                Directory.CreateDirectory(frmTerminalGiris.dbKlasorYolu);
            }

            // An existing main database is deleted, so each call starts from an empty file and
            // previously downloaded reference data is gone.
            if (File.Exists(frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf"))
            {
                File.Delete(frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");
            }

            SqlCeEngine ce = new SqlCeEngine("Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");
            try
            {
                // A failure while creating the file is swallowed with no message; callers can only
                // tell success by the file being present.
                ce.CreateDatabase();
                ce.Dispose();
                ce = null;

                // dbIslemBilgisi holds the latest status text and is shown to the user.
                dbIslemBilgisi = "Ana Database Olusturuldu";
                MessageBox.Show(dbIslemBilgisi);
            }
            catch
            {

            }
        }

        public void sirketDatabaseKur(String sirket)
        {


            // The company file, named from sirket plus .sdf, is removed before the engine is
            // built, so the create branch below runs for an existing company as well and its local
            // data is replaced.
            if (File.Exists(frmTerminalGiris.dbKlasorYolu + sirket + ".sdf"))
            {
                File.Delete(frmTerminalGiris.dbKlasorYolu + sirket + ".sdf");
            }

            SqlCeEngine ce = new SqlCeEngine("Data Source=" + frmTerminalGiris.dbKlasorYolu + sirket + ".sdf");

            try
            {
                if (File.Exists(frmTerminalGiris.dbKlasorYolu + sirket + ".sdf"))
                {
                    dbIslemBilgisi = "Şirket Database Zaten Oluşturulmuş güncellemeler yapılacaktır.";
                    MessageBox.Show(dbIslemBilgisi);
                }
                else
                {
                    ce.CreateDatabase();
                    ce.Dispose();
                    ce = null;

                    dbIslemBilgisi = "Şirket Database Olusturuldu";
                    MessageBox.Show(dbIslemBilgisi);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Tables are created before any index, because each index statement needs its table to
        /// exist; all eight calls target the main database file.
        /// </summary>
        public void AnaTablolariOlustur()
        {
            TabloOlustur(VERI_TABANLARI, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");
            TabloOlustur(KULLANICILAR, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");
            TabloOlustur(KUR_ISIMLERI, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");
            TabloOlustur(DOVIZ_KURLARI, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");

            sqlCalistir(sqlIndexVERI_TABANLARI, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");
            sqlCalistir(sqlIndexKULLANICILAR, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");
            sqlCalistir(sqlIndexKUR_ISIMLERI, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");
            sqlCalistir(sqlIndexDOVIZ_KURLARI, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");

        }

        /// <summary>
        /// DBSirket is appended to the folder path with no extension added, so callers pass the
        /// full file name, e.g. "ABC.sdf", unlike sirketDatabaseKur, which adds .sdf itself.
        /// </summary>
        public void SirketTablolariOlustur(String DBSirket)
        {
            TabloOlustur(SAYIM, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(MBTSAYIMLAR, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(EVRAKLARIM, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(KONTROLEVRAKLARIM, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(OKUTULANSERILER, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(AKTARIMTABLOSU, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(ETIKET, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(STOKLAR, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(BARKOD_TANIMLARI, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(PARTILOT, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(CARI_HESAPLAR, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(CARI_HESAP_ADRESLERI, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(DEPOLAR, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(ADRESYERLESIM, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(ADRESKODLARI, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(MBTKULLANICILAR, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(MBTYETKILER, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(MBTDEPOKISITLAMA, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            TabloOlustur(ZZZ_MBTETIKETLERIMIZ, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            // Index statements start only after all nineteen tables have been created.
            sqlCalistir(sqlIndexSAYIM, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexEVRAKLARIM, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexKONTROLEVRAKLARIM, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexETIKET, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexSTOKLAR, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexBARKOD_TANIMLARI, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexSERILER, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexPARTILOT, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexCARI_HESAPLAR, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexCARI_HESAP_ADRESLERI, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexDEPOLAR, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexADRESYERLESIM, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
            sqlCalistir(sqlIndexZZZ_MBTETIKETLERIMIZ, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket);
        }

        /// <summary>
        /// Fills both connection strings only while the company one is still empty; once set, later
        /// calls leave them untouched even for a different DBSirket. Here .sdf is appended, e.g.
        /// "ABC" gives the folder path plus "ABC.sdf".
        /// </summary>
        public void GuncellemeleriYap(String DBSirket)
        {
            if (frmTerminalGiris.connectionStringCESirket == "")
            {
                frmTerminalGiris.connectionStringCEAna = "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf";
                frmTerminalGiris.connectionStringCESirket = "Data Source=" + frmTerminalGiris.dbKlasorYolu + DBSirket + ".sdf";
            }
        }
        /// <summary>
        /// Reports whether the company database has column kolon in table tablo by counting
        /// matching rows in INFORMATION_SCHEMA.COLUMNS. The answer defaults to true: a missing
        /// result row or any exception, e.g. from an empty connection string or a missing file,
        /// also returns true, so only a confirmed count of 0 returns false.
        /// </summary>
        public static bool tabloKolonVarMi(String tablo, String kolon)
        {
            bool sonuc = true;
            SqlCeConnection con = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                con.Open();

                SqlCeCommand komut = new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @tablo AND COLUMN_NAME = @kolon", con);
                // Null names are sent as empty strings, which match no column and so give false.
                komut.Parameters.AddWithValue("@tablo", tablo ?? "");
                komut.Parameters.AddWithValue("@kolon", kolon ?? "");
                SqlCeDataReader drr = komut.ExecuteReader();

                if (drr.Read())
                {
                    if (drr["SAYI"].ToString() != "0")
                    {
                        sonuc = true;
                    }
                    else
                    {
                        sonuc = false;
                    }
                }
                else
                {
                    sonuc = true;
                }
                drr.Close();
                drr.Dispose();
                drr = null;

                con.Close();
                con.Dispose();
                con = null;
            }
            catch
            {
                // The connection is released on failure too, and sonuc keeps its true default.
                con.Close();
                con.Dispose();
                con = null;
            }
            return sonuc;
        }
        #endregion

        #region Veriler kaydediliyor



        /// <summary>
        /// Loads reference data into the main database from the web service. With ilkKurulumMu
        /// equal to 1 it first fetches database, user and currency-name rows; in every case it
        /// fetches currency rates, passing the last-update date and the flag along to the service.
        /// Each reply is a string array handed to sqlCalistirVeriAlirkenArray.
        /// </summary>
        public void IlkVerileriAlAnaDB(int ilkKurulumMu, DateTime sonGuncellenmeTarihi)
        {
            // ws is the shared service proxy; its URL is refreshed from the login form before
            // every batch.
            ws.Url = frmTerminalGiris.WebServisUrl;
            string[] sonuc=null;

            if (ilkKurulumMu == 1)
            {
                sonuc = ws.PullVeriTabanlari("USE MikroDB_V16 select DB_Guid,DB_kod,DB_isim FROM VERI_TABANLARI");
                sqlCalistirVeriAlirkenArray(sonuc, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16");
                // Waits one second after each batch, so a first install spends at least four
                // seconds sleeping and an update at least one.
                System.Threading.Thread.Sleep(1000);

                sonuc = ws.PullKullanicilar("USE MikroDB_V16 SELECT User_Guid,User_no,User_name from KULLANICILAR");
                sqlCalistirVeriAlirkenArray(sonuc, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16");
                System.Threading.Thread.Sleep(1000);

                sonuc = ws.PullKurIsimleri("USE MikroDB_V16 SELECT Kur_Guid,Kur_No, Kur_sembol, Kur_adi, Kur_orjAdi from KUR_ISIMLERI");
                sqlCalistirVeriAlirkenArray(sonuc, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16");
                System.Threading.Thread.Sleep(1000);
            }
            // The query selects rates dated no earlier than one day before the server's current
            // time.
            sonuc = ws.PullDovizKurlari("USE MikroDB_V16 SELECT dov_Guid,dov_no,dov_tarih,dov_fiyat1,dov_fiyat2,dov_fiyat3,dov_fiyat4 from DOVIZ_KURLARI WHERE dov_tarih>=GETDATE()-1", sonGuncellenmeTarihi, ilkKurulumMu);
            sqlCalistirVeriAlirkenArray(sonuc, false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16");
            System.Threading.Thread.Sleep(1000);

        }



        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A DBNull field gives an empty string; a null reference throws.
        /// </summary>
        private static string sqlMetin(object deger)
        {
            return deger.ToString().Replace("'", "''");
        }

        /// <summary>
        /// DataSet version of the reference load: four queries run in order against the service,
        /// and each returned row is written to the main database by its own INSERT built from
        /// quoted, escaped values. If any reply has no table the method returns at once and the
        /// later tables are not loaded.
        /// </summary>
        public void IlkVerileriAlAnaDBDaataSet()
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DataSet dsMaster = new DataSet();

            

            // VERSIYON and VARSAYILAN are computed as 0 on the server, so every copied database
            // row starts with version 0 and marked as not default.
            dsMaster = ws.DataSetDondur("USE MikroDB_V16 select DB_Guid,DB_kod,DB_isim,VERSIYON=0,VARSAYILAN=0 FROM VERI_TABANLARI", "VERI_TABANLARI");
            DataTable dtMaster = dsMaster.Tables.Count > 0 ? dsMaster.Tables[0] : null;
            if (dtMaster == null) return;
            
            
            for (int i = 0; i < dtMaster.Rows.Count; i++)
            {
                DataRow drMaster = dtMaster.Rows[i];


                // Rows in the Deleted state are skipped, since reading their current field values
                // would throw.
                if (drMaster.RowState != DataRowState.Deleted)
                {
                    sqlCalistir("INSERT INTO VERI_TABANLARI (DB_Guid,DB_kod,DB_isim,VERSIYON,VARSAYILAN) VALUES ('"+ sqlMetin(drMaster["DB_Guid"]) +"','"+ sqlMetin(drMaster["DB_kod"]) +"','"+ sqlMetin(drMaster["DB_isim"]) +"','"+ sqlMetin(drMaster["VERSIYON"]) +"','"+ sqlMetin(drMaster["VARSAYILAN"]) +"')",
                        false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16");
                    // dbIslemBilgisi is overwritten on each row, so after the loop it names the
                    // last inserted item.
                    dbIslemBilgisi="DB_kod:" + drMaster["DB_kod"].ToString();
                }
            }
            

            dsMaster = ws.DataSetDondur("USE MikroDB_V16 SELECT User_Guid,User_no,User_name from KULLANICILAR", "KULLANICILAR");
            dtMaster = dsMaster.Tables.Count > 0 ? dsMaster.Tables[0] : null;
            if (dtMaster == null) return;
            
            for (int i = 0; i < dtMaster.Rows.Count; i++)
            {
                DataRow drMaster = dtMaster.Rows[i];


                if (drMaster.RowState != DataRowState.Deleted)
                {
                    sqlCalistir("INSERT INTO KULLANICILAR (User_Guid,User_no,User_name) VALUES ('" + sqlMetin(drMaster["User_Guid"]) + "','" + sqlMetin(drMaster["User_no"]) + "','" + sqlMetin(drMaster["User_name"]) + "')",
                        false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16");
                    dbIslemBilgisi = "User_name:" + drMaster["User_name"].ToString();
                }
            }

            dsMaster = ws.DataSetDondur("USE MikroDB_V16 SELECT Kur_Guid,Kur_No, Kur_sembol, Kur_adi, Kur_orjAdi from KUR_ISIMLERI", "KUR_ISIMLERI");
            dtMaster = dsMaster.Tables.Count > 0 ? dsMaster.Tables[0] : null;
            if (dtMaster == null) return;
            
            for (int i = 0; i < dtMaster.Rows.Count; i++)
            {
                DataRow drMaster = dtMaster.Rows[i];

                if (drMaster.RowState != DataRowState.Deleted)
                {
                    sqlCalistir("INSERT INTO KUR_ISIMLERI (Kur_Guid,Kur_No, Kur_sembol, Kur_adi, Kur_orjAdi) VALUES ('" + sqlMetin(drMaster["Kur_Guid"]) + "','" + sqlMetin(drMaster["Kur_No"]) + "','" + sqlMetin(drMaster["Kur_sembol"]) + "','" + sqlMetin(drMaster["Kur_adi"]) + "','" + sqlMetin(drMaster["Kur_orjAdi"]) + "')",
                        false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16");
                    dbIslemBilgisi = "Kur_sembol:" + drMaster["Kur_sembol"].ToString();
                }
            }
            
            // Unlike IlkVerileriAlAnaDB, this query takes rates from the last five days.
            dsMaster = ws.DataSetDondur("USE MikroDB_V16 SELECT dov_Guid,dov_no,dov_tarih,dov_fiyat1,dov_fiyat2,dov_fiyat3,dov_fiyat4 from DOVIZ_KURLARI WHERE dov_tarih>=GETDATE()-5", "DOVIZ_KURLARI");
            dtMaster = dsMaster.Tables.Count > 0 ? dsMaster.Tables[0] : null;
            if (dtMaster == null) return;
            
            for (int i = 0; i < dtMaster.Rows.Count; i++)
            {
                DataRow drMaster = dtMaster.Rows[i];


                if (drMaster.RowState != DataRowState.Deleted)
                {
                    // Every value, numbers and dates included, goes in as quoted text; prices also
                    // have decimal commas turned into dots, e.g. 12,3456 becomes 12.3456, so a
                    // comma from culture formatting does not reach the SQL text.
                    sqlCalistir("INSERT INTO DOVIZ_KURLARI (dov_Guid,dov_no,dov_tarih,dov_fiyat1,dov_fiyat2,dov_fiyat3,dov_fiyat4) " +
                                                   "VALUES ('" + sqlMetin(drMaster["dov_Guid"]) + "','" + sqlMetin(drMaster["dov_no"]) + "','" + sqlMetin(drMaster["dov_tarih"]) + "'," +
                                                   "'" + sqlMetin(drMaster["dov_fiyat1"]).Replace(",", ".") + "','" + sqlMetin(drMaster["dov_fiyat2"]).Replace(",", ".") + "'," +
                                                   "'" + sqlMetin(drMaster["dov_fiyat3"]).Replace(",", ".") + "','" + sqlMetin(drMaster["dov_fiyat4"]).Replace(",", ".") + "')",
                        false, "Data Source=" + frmTerminalGiris.dbKlasorYolu + "MikroDB_V16");
                    dbIslemBilgisi = "DOVIZ_KURLARI:" + drMaster["dov_no"].ToString();
                }
            }
        }

        #endregion

        #region Sirket Bilgileri Aliniyor

        /// <summary>
        /// Replaces one local company table with a fresh copy from SQL Server through Remote Data
        /// Access. RDA Pull creates the target table itself and fails when it already exists, so an
        /// existing table is emptied and dropped first. If the company file is missing only a
        /// message is shown. Only SqlCeException is caught here; other exceptions reach the caller.
        /// </summary>
        private void MikroTabloCekRDA(String DBSirket, String silinecekTabloAdi, String alinacakTabloAdi, String sqlAlinacakVeri, String MSSQlConnectionString)
        {


            SqlCeRemoteDataAccess cekilenler = new SqlCeRemoteDataAccess();
            // The connection uses connectionStringCESirket while the existence check uses
            // DBSirket, so both must name the same file.
            SqlCeConnection cn = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);


            try
            {
                if (File.Exists(frmTerminalGiris.dbKlasorYolu + DBSirket + ".sdf"))
                {
                    #region silinecek yer var mı kontrol edip silelecek
                    cn.Open();
                    // Looks the table up by parameter; a returned row means it exists.
                    SqlCeCommand cekmeIslemKomutu = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME=@tablo", cn);
                    cekmeIslemKomutu.Parameters.AddWithValue("@tablo", silinecekTabloAdi ?? "");
                    SqlCeDataReader drrKomutuCalistir = cekmeIslemKomutu.ExecuteReader();
                    if (drrKomutuCalistir.Read())
                    {
                        // Table names cannot be passed as parameters, so the checked name is
                        // concatenated into the DELETE and DROP statements.
                        cekmeIslemKomutu = new SqlCeCommand("DELETE FROM " + silinecekTabloAdi, cn);
                        cekmeIslemKomutu.ExecuteNonQuery();
                        cekmeIslemKomutu = new SqlCeCommand("DROP TABLE " + silinecekTabloAdi, cn);
                        cekmeIslemKomutu.ExecuteNonQuery();
                    }

                    drrKomutuCalistir.Close();
                    cn.Close();
                    #endregion

                    cekilenler.InternetUrl = frmTerminalGiris.SSCESA35URL;
                    cekilenler.LocalConnectionString = frmTerminalGiris.connectionStringCESirket;
                    // TrackingOff pulls a snapshot with no change tracking, so these rows are not
                    // set up to be pushed back through RDA; "Hata" is passed as the error table
                    // name.
                    cekilenler.Pull(alinacakTabloAdi, sqlAlinacakVeri, MSSQlConnectionString, RdaTrackOption.TrackingOff, "Hata");
                }
                else
                {
                    MessageBox.Show("Database Olusturulmamis!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

            }
            catch (SqlCeException sqlce)
            {
                // Closes the connection only if the failure came while it was still open.
                if (cn.State.ToString() == "Open")
                    cn.Close();

                // The native SQL CE error number is appended directly after the message text, with
                // no separator.
                MessageBox.Show("NORVELIA : " + sqlce.Message.ToString() + sqlce.NativeError.ToString(), "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Generic wrapper that pulls any table into the company database using the stored SQL
        /// Server connection string; every exception, not only SQL CE ones, is swallowed, and the
        /// one-second wait happens only after a call that did not throw.
        /// </summary>
        public void TabloCekRDA(String DBSirket, String SilinecekTabloAdi, String KaydedilecekTabloAdi, String sqlSorgusu)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            String sqlSorgu = sqlSorgusu;
            try
            {
                MikroTabloCekRDA(DBSirket, SilinecekTabloAdi, KaydedilecekTabloAdi, sqlSorgu, frmTerminalGiris.sqlConnectionString);
                System.Threading.Thread.Sleep(1000);
            }
            catch
            {
            }
        }



        /// <summary>
        /// Replaces the local STOKLAR table with every row of the server's STOKLAR, since WHERE 1=1
        /// filters nothing; the two tax columns come through the server function fn_VergiYuzde
        /// under their original names. ilkKurulumMu and the date do not change the query.
        /// </summary>
        public void StokCek(String DBSirket, int ilkKurulumMu, DateTime sonGuncellemeTarihi)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DateTime dt1 = DateTime.Today.AddDays(-5555);
            String sqlSorgu = null;

            try
            {
                sqlSorgu = "select sto_Guid,sto_kod,sto_isim,sto_birim1_ad,sto_birim2_ad,sto_birim3_ad,sto_birim4_ad,sto_uretici_kodu,sto_birim1_katsayi,sto_birim2_katsayi,sto_birim3_katsayi,sto_birim4_katsayi,sto_detay_takip," +
                   "dbo.fn_VergiYuzde(sto_toptan_vergi) as sto_toptan_vergi,dbo.fn_VergiYuzde(sto_perakende_vergi) as sto_perakende_vergi,sto_renk_kodu,sto_beden_kodu,sto_sezon_kodu,sto_model_kodu,sto_reyon_kodu,sto_sat_cari_kod," +
                   "sto_birim1_agirlik,sto_birim2_agirlik,sto_birim3_agirlik,sto_birim4_agirlik "+
                   "FROM STOKLAR WHERE 1=1 ";
                MikroTabloCekRDA(DBSirket, "STOKLAR", "STOKLAR", sqlSorgu, frmTerminalGiris.sqlConnectionString);
                System.Threading.Thread.Sleep(1000);
            }
            catch
            {
            }
        }

        public void SeriCek(String DBSirket, int ilkKurulumMu, DateTime sonGuncellemeTarihi)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DateTime dt1 = DateTime.Today.AddDays(-5555);
            String sqlSorgu = null;

            try
            {
                // Builds SERILER from the server's table-valued function called with 0, renaming
                // its columns to SERINO, STOKKODU, DEPOKODU and SERIMIKTAR and adding AKTIF as a
                // constant 1 on every row.
                sqlSorgu = "select SERINO=ChHar_SeriNo,STOKKODU=ChHar_StokKodu,DEPOKODU=DepoNo,SERIMIKTAR=SeriMiktar,AKTIF=1 from [dbo].[mirolia_depodakiSeriler](0)";
                MikroTabloCekRDA(DBSirket, "SERILER", "SERILER", sqlSorgu, frmTerminalGiris.sqlConnectionString);
                System.Threading.Thread.Sleep(1000);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pulls customer accounts and then their addresses, each into a local table of the same
        /// name.
        /// </summary>
        public void CariCek(String DBSirket, int ilkKurulumMu, DateTime sonGuncellemeTarihi)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DateTime dt1 = DateTime.Today.AddDays(-5555);
            String sqlSorgu = null;

            try
            {
                sqlSorgu = "SELECT cari_Guid,cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_efatura_fl,cari_vdaire_adi from CARI_HESAPLAR Where 1=1 ";
                MikroTabloCekRDA(DBSirket, "CARI_HESAPLAR", "CARI_HESAPLAR", sqlSorgu, frmTerminalGiris.sqlConnectionString);
                System.Threading.Thread.Sleep(1000);
            }
            catch
            {
            }

            // A separate try block, so the address pull still runs when the account pull fails.
            try
            {
                sqlSorgu = "SELECT adr_Guid,adr_cari_kod,adr_adres_no,adr_cadde,adr_mahalle,adr_sokak,adr_ilce,adr_il,adr_Semt,adr_Daire_No from CARI_HESAP_ADRESLERI Where 1=1 ";
                MikroTabloCekRDA(DBSirket, "CARI_HESAP_ADRESLERI", "CARI_HESAP_ADRESLERI", sqlSorgu, frmTerminalGiris.sqlConnectionString);
                System.Threading.Thread.Sleep(1000);
            }
            catch
            {
            }
        }
        #endregion
    }
}
