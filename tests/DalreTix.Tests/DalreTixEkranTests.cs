/*
 * Each test builds a fresh SQL Server CE file in the temp folder and points the screens' static
 * paths or connection strings at it. It then creates a screen and calls its private handlers by
 * reflection inside Ekranda, which runs the work on an STA thread. Values read from controls are
 * copied into locals inside that action, and the database is read back by Sutun after the thread
 * has ended. Screens are configured through static fields, which every test shares, so each test
 * sets them before building its screen. The xUnit collection keeps these tests from running in
 * parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WS;
using Xunit;

namespace DalreTix.Tests
{
    // Older screens of the DalreTix namespace (priced delivery note and order, setup), driven through
    // their own handlers on a local database made here; message boxes are closed as they open.
    [Collection("Ekranlar")]
    public class DalreTixEkranTests
    {
        /// <summary>
        /// Covers instance and static, public and non-public members, so the screens' private
        /// handlers and designer fields can be reached by name.
        /// </summary>
        const BindingFlags Uye = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The method is looked up by name alone: a missing name makes Invoke fail with
        /// NullReferenceException, and an overloaded one throws AmbiguousMatchException. Errors
        /// thrown inside the target arrive wrapped in TargetInvocationException, which Ekranda
        /// unwraps.
        /// </summary>
        internal static object Cagir(object nesne, string uye, params object[] a) =>
            nesne.GetType().GetMethod(uye, Uye).Invoke(nesne, a);

        /// <summary>
        /// A missing field gives NullReferenceException and a field of another type gives
        /// InvalidCastException, so a test fails loudly rather than reading the wrong control.
        /// </summary>
        internal static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, Uye).GetValue(nesne);

        // Runs ac on an STA thread while a timer closes every window it opens (answering yanit, when given); returns ac's exception, if any.
        static Exception Ekranda(Action ac, DialogResult yanit = DialogResult.None)
        {
            // Written on the worker thread and read only after Join, which makes the write visible
            // to the caller.
            Exception hata = null;
            var th = new Thread(() =>
            {
                // A Windows Forms timer ticks only while this thread pumps messages, so it fires
                // while the action is inside a modal dialog or message box.
                var t = new System.Windows.Forms.Timer { Interval = 100 };
                t.Tick += delegate
                {
                    // The open forms are copied first because closing one changes
                    // Application.OpenForms during the loop; setting DialogResult ends a modal
                    // form with that answer instead of cancelling it.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (yanit == DialogResult.None) f.Close(); else f.DialogResult = yanit;
                };
                t.Start();
                // Unwrapping means Assert.Null reports the handler's own exception rather than the
                // reflection wrapper.
                try { ac(); } catch (Exception ex) { hata = ex is TargetInvocationException ? ex.InnerException : ex; }
                t.Stop();
            });
            // Windows Forms controls and dialogs expect a single-threaded apartment, so the work
            // gets its own STA thread.
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            // Blocks until the action and any dialogs it opened are finished, so the asserts that
            // follow see all of its effects.
            th.Join();
            return hata;
        }

        /// <summary>
        /// The Guid in "N" format gives 32 hex digits and no dashes, so every call makes a new
        /// file. Commands run in order on one open connection with no transaction, and the file is
        /// left on disk.
        /// </summary>
        internal static string YeniVeritabani(params string[] komutlar)
        {
            string dosya = Path.Combine(Path.GetTempPath(), "dalretix-" + Guid.NewGuid().ToString("N") + ".sdf");
            new SqlCeEngine("Data Source=" + dosya).CreateDatabase();
            using (var baglanti = new SqlCeConnection("Data Source=" + dosya))
            {
                baglanti.Open();
                // Order matters: each CREATE TABLE must come before the INSERTs into that table.
                foreach (string k in komutlar) new SqlCeCommand(k, baglanti).ExecuteNonQuery();
            }
            return dosya;
        }

        /// <summary>
        /// Returns the first column of every row as boxed values, in the order the reader gives
        /// them. Columns declared real come back as floats, which callers turn into ints with
        /// Convert.ToInt32.
        /// </summary>
        static List<object> Sutun(string dosya, string sql)
        {
            var sonuc = new List<object>();
            using (var baglanti = new SqlCeConnection("Data Source=" + dosya))
            {
                baglanti.Open();
                SqlCeDataReader okuyucu = new SqlCeCommand(sql, baglanti).ExecuteReader();
                while (okuyucu.Read()) sonuc.Add(okuyucu[0]);
                okuyucu.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Stock master table; Elma adds one product STK1 whose values follow the column order: VAT
        /// 18, unit ratio 1/1, sale prices 10, purchase prices 8.
        /// </summary>
        const string Stok = "CREATE TABLE TBLSTSABIT (STOK_KODU nvarchar(35), STOK_ADI nvarchar(100), ALIS_KDV_KODU real, KDV_ORANI real, PAY_1 real, PAYDA_1 real, " +
            "SATIS_FIAT1 real, SATIS_FIAT2 real, SATIS_FIAT3 real, SATIS_FIAT4 real, ALIS_FIAT1 real, ALIS_FIAT2 real, ALIS_FIAT3 real, ALIS_FIAT4 real)";
        const string Elma = "INSERT INTO TBLSTSABIT VALUES ('STK1','Elma',18,18,1,1,10,10,10,10,8,8,8,8)";
        /// <summary>
        /// Only the column list, so the same layout serves TABLOIRSALIYE and TABLOSIPARIS once a
        /// test puts CREATE TABLE and the name in front of it.
        /// </summary>
        const string Satirlar = "(ID int IDENTITY(1,1) PRIMARY KEY, SUBE_KODU nvarchar(10), STOK_KODU nvarchar(35), DEPO_KODU nvarchar(10), CEVRIM int, MIKTAR real, MIKTAR2 real, " +
            "BIRIMKODU nvarchar(10), TARIH nvarchar(40), ACIKLAMA nvarchar(50), STOK_ADI nvarchar(100), FIYAT real, KDV_ORANI real, BEDELSIZ int, GIRISCIKISTIPI nvarchar(1), " +
            "TIPI nvarchar(1), KDV_DAHIL nvarchar(10), AKTARILDI int, BARKOD nvarchar(50), FISNO nvarchar(20), CARI_KODU nvarchar(35), STHAR_SATISK nvarchar(20), " +
            "STHAR_SATISK2 nvarchar(20), STHAR_SATISK3 nvarchar(20), STHAR_BF nvarchar(20), ISKONTO1TOPLAMI real, ISKONTO2TOPLAMI real, ISKONTO3TOPLAMI real, " +
            "KDVTOPLAMI real, SATIRTOPLAMI real, SIRANO nvarchar(10), SERINO nvarchar(50), CARI_KOD2 nvarchar(35), PROJE_KODU nvarchar(20), L_YEDEK9 int DEFAULT 0)";

        // A product scanned with the free-of-charge box ticked, first of its kind on the note, is stored as free.
        [Fact]
        public void BedelsizIsaretliIlkSatirBedelsizKaydedilir()
        {
            // The static path is set before the screen is built and read again for the assertion.
            FrmGiris.dosyayoluHareketDatabase = YeniVeritabani(Stok, Elma, "CREATE TABLE TABLOIRSALIYE " + Satirlar);
            Exception hata = Ekranda(() =>
            {
                frmFiyatliIrsaliye.girisCikisTipi = "C";
                var ekran = new frmFiyatliIrsaliye();
                Alan<TextBox>(ekran, "txtFisNo").Text = "1";
                Alan<ComboBox>(ekran, "cmbTipi").Text = "Acik";
                Alan<TextBox>(ekran, "txtFiyat").Text = "10";
                Alan<TextBox>(ekran, "txtMiktar").Text = "1";
                Alan<CheckBox>(ekran, "chkBedelsiz").Checked = true;
                // The scan handler receives the product code directly, as if STK1 had been read.
                Cagir(ekran, "BilgiKontrolWebServis", "STK1");
                ekran.Dispose();
            });
            Assert.Null(hata);
            // Comparing whole sequences means exactly one line must exist, with BEDELSIZ 1; no
            // line or two lines fail too.
            Assert.Equal(new[] { 1 }, Sutun(FrmGiris.dosyayoluHareketDatabase, "SELECT BEDELSIZ FROM TABLOIRSALIYE").Select(Convert.ToInt32));
        }

        // A note with lines of 2.5 and 1 has a quantity total of 3.5.
        [Fact]
        public void IrsaliyeMiktarToplamiKesirliDoner()
        {
            // 2.5 and 1 are exact in a real column, so their sum of 3.5 can be compared without
            // tolerance.
            FrmGiris.dosyayoluHareketDatabase = YeniVeritabani("CREATE TABLE TABLOIRSALIYE " + Satirlar,
                "INSERT INTO TABLOIRSALIYE (FISNO,MIKTAR) VALUES ('1',2.5)", "INSERT INTO TABLOIRSALIYE (FISNO,MIKTAR) VALUES ('1',1)");
            Assert.Equal(3.5, (double)new DalreTix.BussinessObject.IRSALIYE.TABLOIRSALIYE().GetLineSumAmount("1"));
        }

        // On the order screen the same, through either scan handler; the line's edit item then loads that line.
        [Theory]
        [InlineData("BilgiKontrol")]
        [InlineData("BilgiKontrolWebServis")]
        public void SiparisteEklenenSatirBedelsizKaydedilirDuzeltmeyeYuklenir(string okutma)
        {
            FrmGiris.dosyayoluHareketDatabase = YeniVeritabani(Stok, Elma, "CREATE TABLE TABLOSIPARIS " + Satirlar);
            string urunKodu = null, miktar = null;
            Exception hata = Ekranda(() =>
            {
                frmFiyatliSiparis.girisCikisTipi = "C";
                // Unit conversion factor of 1, so the entered 3 is stored as 3.
                frmFiyatliSiparis.cevrimMiktar = 1;
                var ekran = new frmFiyatliSiparis();
                Alan<TextBox>(ekran, "txtFisNo").Text = "1";
                Alan<ComboBox>(ekran, "cmbTipi").Text = "Acik";
                Alan<TextBox>(ekran, "txtIskontoluFiyat").Text = "0";
                Alan<TextBox>(ekran, "txtMiktar").Text = "3";
                Alan<CheckBox>(ekran, "chkBedelsiz").Checked = true;
                Alan<TextBox>(ekran, "txtKdv").Text = "18";
                // The same checks run against whichever scan handler the theory data names.
                Cagir(ekran, okutma, "STK1");
                // Handlers take the form itself as sender and EventArgs.Empty, matching the usual
                // event signature.
                Cagir(ekran, "mnuDuzelt_Click", ekran, EventArgs.Empty);
                // Read as Control, so this works whatever control type txtUrunKodu is.
                urunKodu = Alan<Control>(ekran, "txtUrunKodu").Text;
                miktar = Alan<TextBox>(ekran, "txtMiktar").Text;
                ekran.Dispose();
            });
            Assert.Null(hata);
            Assert.Equal(new[] { 1 }, Sutun(FrmGiris.dosyayoluHareketDatabase, "SELECT BEDELSIZ FROM TABLOSIPARIS").Select(Convert.ToInt32));
            Assert.Equal("STK1", urunKodu);
            Assert.Equal("3", miktar);
        }

        // One general discount typed, the other boxes left empty: 10 % of 1000 is applied.
        [Theory]
        [InlineData("frmFiyatliIrsaliye", "txtAraToplam", "10", "")]
        [InlineData("frmFiyatliIrsaliye", "txtAraToplam", "", "10")]
        [InlineData("frmFiyatliSiparis", "txtFaturaIndirimi", "10", "")]
        [InlineData("frmFiyatliSiparis", "txtFaturaIndirimi", "", "10")]
        public void TekGenelIskontoGirilinceUygulanir(string ekranAdi, string kutu, string iskonto1, string iskonto2)
        {
            string sonuc = null;
            Exception hata = Ekranda(() =>
            {
                // The form type is resolved by name from the screens' assembly, so one test body
                // covers both screens; a wrong name makes GetType return null and CreateInstance
                // throw.
                var ekran = (Form)Activator.CreateInstance(typeof(frmFiyatliIrsaliye).Assembly.GetType("DalreTix." + ekranAdi));
                // The values are boxed floats, so SetValue accepts them only if these fields are
                // float.
                ekran.GetType().GetField("araToplam", Uye).SetValue(ekran, 1000f);
                ekran.GetType().GetField("genelKDVToplam", Uye).SetValue(ekran, 180f);
                // 1180 is the subtotal of 1000 plus VAT of 180.
                Alan<TextBox>(ekran, "txtGenelToplam").Text = "1180";
                Alan<TextBox>(ekran, "txtGenIsk1").Text = iskonto1;
                Alan<TextBox>(ekran, "txtGenIsk2").Text = iskonto2;
                Alan<TextBox>(ekran, "txtGenIsk3").Text = "";
                Cagir(ekran, "btnGenelIskontoHesapla_Click", ekran, EventArgs.Empty);
                sonuc = Alan<TextBox>(ekran, kutu).Text;
                ekran.Dispose();
            });
            Assert.Null(hata);
            // Both expectations come from 10 % of 1000: the note shows the new subtotal 900 with
            // four decimals ("900.0000" in a culture using a dot), and the order shows the
            // discount 100. Both use the current culture, as the screen does.
            Assert.Equal(kutu == "txtAraToplam" ? string.Format("{0:0.0000}", 900f) : 100f.ToString(), sonuc);
        }

        // Ship-all mode: the lines of both orders (a','b) are listed, not none.
        [Fact]
        public void TamaminiSevkteIkiSiparisinSatirlariListelenir()
        {
            // The table name is a D followed by the value set in fisnoTablosununAdi below; both
            // rows are untransferred (AKTARILDI 0), one under note A1 and one under B2.
            FrmGiris.dosyayoluHareketDatabase = YeniVeritabani("CREATE TABLE [DA1_B2] (ID int, FISNO nvarchar(20), AKTARILDI int, STHAR_GCMIK real)",
                "INSERT INTO [DA1_B2] VALUES (1,'A1',0,5)", "INSERT INTO [DA1_B2] VALUES (2,'B2',0,3)");
            int satir = -1;
            Exception hata = Ekranda(() =>
            {
                frmAGKontrolluIrsaliye.fisnoTablosununAdi = "A1_B2";
                // Two note numbers joined as a quoted list, so one line from each is expected: 2
                // rows in total.
                frmAGKontrolluIrsaliye.fisNoAranacak = "A1','B2";
                var ekran = new frmAGKontrolluIrsaliye();
                Cagir(ekran, "doldur");
                // The grid's data source must be a DataTable; any other type fails the cast.
                satir = ((DataTable)Alan<DataGrid>(ekran, "dgSayim").DataSource).Rows.Count;
                ekran.Dispose();
            });
            Assert.Null(hata);
            Assert.Equal(2, satir);
        }

        // Removing from a location: 3 of the 10 stored leaves 7; 12 of 10 is refused and the 10 stay.
        [Theory]
        [InlineData("3", 7)]
        [InlineData("12", 10)]
        public void AdrestenCikarilanMiktarEksiyeDusmez(string miktar, int kalan)
        {
            // The dates are stored as short date text in the current culture, and the pickers
            // below are set to the same date, so the stored text and the screen's input agree.
            DateTime tarih = new DateTime(2024, 1, 15);
            // One placement: location A1, product STK1, batch P1, unit AD, quantity 10, with type
            // G and 1 matching the statics set below.
            FrmGiris.dosyayoluHareketDatabase = YeniVeritabani("CREATE TABLE ZZZ_ADRESYERLESIM (ID int IDENTITY(1,1) PRIMARY KEY, ADRESKODU nvarchar(20), STOKKODU nvarchar(35), " +
                "PARTINO nvarchar(20), URETIMTARIHI nvarchar(40), BIRIMKODU nvarchar(10), PAY real, PAYDA real, YERLESTIRMETARIHI nvarchar(40), MIKTAR real, " +
                "GIRISCIKISTIPI nvarchar(1), TIPI nvarchar(1), TERMINALID nvarchar(20), SUBEKODU nvarchar(10), DEPOKODU nvarchar(10), STOKADI nvarchar(100))",
                "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,PAY,PAYDA,YERLESTIRMETARIHI,MIKTAR,GIRISCIKISTIPI,TIPI) " +
                "VALUES ('A1','STK1','P1','" + tarih.ToShortDateString() + "','AD',1,1,'" + tarih.ToShortDateString() + "',10,'G','1')");
            Exception hata = Ekranda(() =>
            {
                // Both statics are set before the constructor; the unit and conversion statics are
                // set after it.
                frmAdresSil.girisCikisTipi = "G";
                frmAdresSil.tipi = "1";
                var ekran = new frmAdresSil();
                frmAdresSil.bulunanBirim = "AD";
                frmAdresSil.cevrimDegeri = 1;
                frmAdresSil.cevrimMiktar = 1;
                Alan<TextBox>(ekran, "txtAdres").Text = "A1";
                Alan<TextBox>(ekran, "txtPartiNo").Text = "P1";
                Alan<TextBox>(ekran, "txtStokKodu").Text = "STK1";
                Alan<TextBox>(ekran, "txtSube").Text = "0";
                Alan<TextBox>(ekran, "txtDepo").Text = "1";
                Alan<TextBox>(ekran, "txtMiktar").Text = miktar;
                Alan<DateTimePicker>(ekran, "dtpUretimTarihi").Value = tarih;
                Alan<DateTimePicker>(ekran, "dtpYerlesimTarihi").Value = tarih;
                Cagir(ekran, "btnSil_Click", ekran, EventArgs.Empty);
                ekran.Dispose();
            });
            Assert.Null(hata);
            // Worked cases: 10 − 3 leaves 7; 12 exceeds 10, so the row keeps 10. Either way
            // exactly one row must remain.
            Assert.Equal(new[] { kalan }, Sutun(FrmGiris.dosyayoluHareketDatabase, "SELECT MIKTAR FROM ZZZ_ADRESYERLESIM").Select(Convert.ToInt32));
        }

        // The order's edit item on a listed line after the note number was changed to one with no open line leaves the fields as they are.
        [Fact]
        public void SiparisDuzeltmeAcikSatirYoksaAlanlarKalir()
        {
            // One open line (AKTARILDI 0) under note 1.
            FrmGiris.dosyayoluHareketDatabase = YeniVeritabani(Stok, Elma, "CREATE TABLE TABLOSIPARIS " + Satirlar,
                "INSERT INTO TABLOSIPARIS (STOK_KODU,STOK_ADI,MIKTAR,BARKOD,FISNO,AKTARILDI) VALUES ('STK1','Elma',3,'B1','1',0)");
            string onceki = null, urunKodu = null;
            Exception hata = Ekranda(() =>
            {
                var ekran = new frmFiyatliSiparis();
                Alan<TextBox>(ekran, "txtFisNo").Text = "1";
                // The list is filled for note 1, then the number is changed to 2 without
                // refilling, so the list still shows note 1's line.
                Cagir(ekran, "doldur");
                Alan<TextBox>(ekran, "txtFisNo").Text = "2";
                // Captured before the edit item so equality proves the handler changed nothing.
                onceki = Alan<Control>(ekran, "txtUrunKodu").Text;
                Cagir(ekran, "mnuDuzelt_Click", ekran, EventArgs.Empty);
                urunKodu = Alan<Control>(ekran, "txtUrunKodu").Text;
                ekran.Dispose();
            });
            Assert.Null(hata);
            Assert.Equal(onceki, urunKodu);
        }

        // Fetching a note whose tables cannot be pulled (no server here) reports the error and stays on the search tab.
        [Fact]
        public void EvrakBilgileriCekilemezseAramadaKalir()
        {
            FrmGiris.dosyayoluHareketDatabase = YeniVeritabani("CREATE TABLE TBLCASABIT (CARI_KOD nvarchar(35), CARI_ISIM nvarchar(100))",
                "INSERT INTO TBLCASABIT VALUES ('C1','Musteri')");
            int sekme = -1;
            // A random port between 18000 and 18999 makes clashes between runs less likely; the
            // using block stops the fake service once the screen is done.
            using (var servis = new GirisTests.SahteServis(18000 + new Random().Next(1000), new Dictionary<string, string> { ["CariKilitKontrol"] = "A" }))
            {
                // The service URL must be set before the screen is built and the handler runs.
                FrmGiris.webservisUrlKullanilacak = servis.Url;
                Exception hata = Ekranda(() =>
                {
                    frmAGKontrolluIrsaliye.fisnoTablosununAdi = "A1";
                    var ekran = new frmAGKontrolluIrsaliye();
                    Alan<CheckBox>(ekran, "chkTamaminiSevkEt").Checked = true;
                    Alan<RadioButton>(ekran, "rdSiparis").Checked = true;
                    Alan<TextBox>(ekran, "txtCariKodu").Text = "C1";
                    Cagir(ekran, "btnEvrakBilgileriniCek_Click", ekran, EventArgs.Empty);
                    // Index 0 is the first tab, the search tab.
                    sekme = Alan<TabControl>(ekran, "tabControl1").SelectedIndex;
                    ekran.Dispose();
                }, DialogResult.OK);
                Assert.Null(hata);
            }
            Assert.Equal(0, sekme);
        }

        // The setup screen's customer button clears the customer rows for a fresh pull (which fails here) and leaves the serials alone.
        [Fact]
        public void KurulumCariCekCarileriYenilerSerilereDokunmaz()
        {
            // Ends with a separator because file names are appended to this folder path directly.
            frmTerminalGiris.dbKlasorYolu = Path.Combine(Path.GetTempPath(), "dalretix-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(frmTerminalGiris.dbKlasorYolu);
            string sirket = frmTerminalGiris.dbKlasorYolu + "SIRKET.sdf";
            // The database is built in temp and then moved into the folder as SIRKET.sdf, matching
            // the company name typed on the screen.
            File.Move(YeniVeritabani("CREATE TABLE SERILER (SERINO nvarchar(100))", "INSERT INTO SERILER VALUES ('S1')",
                "CREATE TABLE CARI_HESAPLAR (cari_kod nvarchar(35))", "INSERT INTO CARI_HESAPLAR VALUES ('C1')"), sirket);
            frmTerminalGiris.connectionStringCESirket = "Data Source=" + sirket;
            using (var servis = new GirisTests.SahteServis(18000 + new Random().Next(1000), new Dictionary<string, string> { ["BaglantiTesti"] = "true" }))
            {
                frmTerminalGiris.WebServisUrl = servis.Url;
                Exception hata = Ekranda(() =>
                {
                    var ekran = new frmKurulum();
                    Alan<TextBox>(ekran, "txtSirketAdi").Text = "SIRKET";
                    Cagir(ekran, "btnCariCek_Click", ekran, EventArgs.Empty);
                    ekran.Dispose();
                });
                Assert.Null(hata);
            }
            // The table list is checked first, so a table the handler dropped counts as empty
            // instead of failing the query.
            Func<string, List<object>> satirlar = tablo =>
                Sutun(sirket, "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES").Contains(tablo) ? Sutun(sirket, "SELECT * FROM " + tablo) : new List<object>();
            Assert.Equal(new object[] { "S1" }, satirlar("SERILER"));
            // The customer rows must be gone, whether the table was emptied or dropped.
            Assert.Empty(satirlar("CARI_HESAPLAR"));
        }
    }
}
