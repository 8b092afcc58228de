/*
 * Drives the login form, its settings screen and the main menu on a separate STA thread, against
 * an in-process HTTP listener that stands in for the web service. SahteServis answers each SOAP
 * action from a dictionary and records the action names and request bodies. GirisCevaplari
 * supplies the answers the login needs. GeciciIni points the login's static settings-file paths at
 * a fresh temporary file. Calistir runs the test body while a WinForms timer inspects, answers or
 * closes any other window that appears, so a modal screen opened inside the body does not block
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using WS;
using Xunit;

// The start (login, its settings screen, its licence check), the main menu's buttons and the
// offline user check. The web service is a small SOAP responder on 127.0.0.1 that answers the
// calls the login makes; its licence answer is always "no".
public class GirisTests
{
    /// <summary>
    /// Private instance members only: every reflective lookup in this class that uses these flags
    /// misses public or static members.
    /// </summary>
    const BindingFlags Ozel = BindingFlags.Instance | BindingFlags.NonPublic;

    // Answers GET with 200 (the login's connection test) and each SOAP call by its action name;
    // an action it does not know gets a SOAP fault. Istenen notes each SOAP action asked, Govdeler its request.
    internal class SahteServis : IDisposable
    {
        readonly HttpListener dinleyici = new HttpListener();
        public readonly string Url;
        /// <summary>
        /// Istenen and Govdeler are appended together under the lock on Istenen, so the same index
        /// in both lists refers to one request. Readers lock Istenen too, because the serving
        /// thread keeps writing while a test reads.
        /// </summary>
        public readonly List<string> Istenen = new List<string>();
        public readonly List<XmlDocument> Govdeler = new List<XmlDocument>();
        public SahteServis(int port, Dictionary<string, string> cevaplar)
        {
            Url = "http://127.0.0.1:" + port + "/WSOtomasyonV16V2/WebService.asmx";
            // The prefix is the port's root, so any path on that port is served; the path in Url
            // matters only to the client that posts to it.
            dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/");
            dinleyici.Start();
            new Thread(() =>
            {
                // Closing the listener in Dispose makes the blocked GetContext throw, and the
                // empty catch below ends the thread that way.
                try
                {
                    while (true)
                    {
                        var c = dinleyici.GetContext();
                        string islem = (c.Request.Headers["SOAPAction"] ?? "").Trim('"').Replace("http://tempuri.org/", "");
                        // Only non-GET requests are parsed and recorded, since a GET carries no
                        // XML body. A body that is not XML makes Load throw, which ends the loop
                        // through the catch.
                        if (c.Request.HttpMethod != "GET")
                        {
                            var istek = new XmlDocument();
                            istek.Load(c.Request.InputStream);
                            lock (Istenen) { Istenen.Add(islem); Govdeler.Add(istek); }
                        }
                        string govde;
                        if (c.Request.HttpMethod == "GET")
                            govde = "ok";
                        else if (cevaplar.ContainsKey(islem))
                            govde = Zarf("<t:" + islem + "Response xmlns:t=\"http://tempuri.org/\"><t:" + islem + "Result>" + cevaplar[islem]
                                + "</t:" + islem + "Result></t:" + islem + "Response>");
                        else
                        {
                            // An action missing from cevaplar gets status 500 and a fault whose
                            // faultstring is the action name, so the client call fails and the
                            // action can be identified.
                            c.Response.StatusCode = 500;
                            govde = Zarf("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + islem + "</faultstring></soap:Fault>");
                        }
                        byte[] b = Encoding.UTF8.GetBytes(govde);
                        c.Response.ContentType = "text/xml; charset=utf-8";
                        // The length is set before the body is written, because the headers go out
                        // with the first bytes.
                        c.Response.ContentLength64 = b.Length;
                        c.Response.OutputStream.Write(b, 0, b.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }
        static string Zarf(string icerik)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + icerik + "</soap:Body></soap:Envelope>";
        }
        public void Dispose() { dinleyici.Close(); }
    }

    // The answers the login's Load needs: same version as the terminal, one user.
    static Dictionary<string, string> GirisCevaplari()
    {
        // Serialising a real DataSet and keeping the XML inside its root element gives the shape a
        // DataSet result has in a SOAP answer. AcceptChanges first keeps the row from being
        // written as a pending insert.
        var ds = new DataSet("NewDataSet");
        var t = ds.Tables.Add("KULLANICILAR");
        t.Columns.Add("KULLANICIADI"); t.Columns.Add("KULLANICIUZUNADI");
        t.Rows.Add("AHMET", "Ahmet Yılmaz");
        ds.AcceptChanges();
        var yazi = new StringWriter();
        new System.Xml.Serialization.XmlSerializer(typeof(DataSet)).Serialize(yazi, ds);
        var belge = new XmlDocument();
        belge.LoadXml(yazi.ToString());
        // The version answers are taken from the login form's own statics, so they match whatever
        // the terminal declares. The licence answer of false is what LisansYoksaGirisYapilmaz
        // relies on.
        return new Dictionary<string, string>
        {
            ["SistemZamani"] = "2026-01-02T10:00:00",
            ["DalreTixOtomasyonuVersiyonu"] = frmTerminalGiris.programVersiyonu,
            ["VeriTabaniAdi"] = "MikroDB_V16_DENEME",
            ["KullaniciListesi"] = belge.DocumentElement.InnerXml,
            ["WebServiceVersion"] = frmTerminalGiris.WebServiceVersion.ToString(),
            ["KullaniciGirisKontrol"] = "true",
            ["TerminalLisansiVarmi"] = "false",
        };
    }

    // Runs ac on an STA thread with a timer that hands every other window (newest first) to
    // `pencere`; unless that returns false, a message box is answered with its first button
    // (OK/Yes) and any other window is closed (disposed if it refuses). Returns each window's
    // type, caption and message text.
    static List<string> Calistir(Action<List<string>> ac, Func<Form, bool> pencere, List<Exception> hatalar)
    {
        // Filled on the STA thread and read only after Join, so it needs no lock.
        var gorulen = new List<string>();
        // Windows already asked to Close once. If one of them is still open on a later tick, it is
        // disposed instead.
        var kapatilan = new HashSet<Form>();
        var th = new Thread(() =>
        {
            // Exceptions thrown from event handlers inside the message loop arrive here instead of
            // ending the thread, so the assertions see them.
            Application.ThreadException += (s, e) => hatalar.Add(e.Exception);
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                var acik = new List<Form>();
                // OpenForms is copied and reversed so that the newest window, the one a modal
                // chain is waiting on, is handled first.
                foreach (Form f in Application.OpenForms) acik.Add(f);
                acik.Reverse();
                foreach (var f in acik)
                {
                    if (f is frmTerminalGiris || f is frmTerminalAnaMenu) continue;
                    // A form with a private msgbox_text field counts as a message box, and its
                    // text is appended to the entry. For example, type T with caption C and text X
                    // is recorded as T:C:X, and tests split on ':' to get the type.
                    var mesaj = f.GetType().GetField("msgbox_text", Ozel);
                    gorulen.Add(f.GetType().Name + ":" + f.Text + (mesaj != null ? ":" + mesaj.GetValue(f) : ""));
                    // A false answer leaves the window to the callback. The whole tick ends here,
                    // not only this window's turn.
                    if (!pencere(f)) return;
                    var dugmeler = f.GetType().GetField("buttons", Ozel);
                    // Only the first entry of the box's buttons array is clicked; callers rely on
                    // it being OK or Yes.
                    if (dugmeler != null) ((Button[])dugmeler.GetValue(f))[0].PerformClick();
                    else if (kapatilan.Contains(f)) f.Dispose();
                    else { kapatilan.Add(f); f.Close(); }
                    // At most one window is handled per tick; an older window waits for a later
                    // tick, 100 ms on.
                    return;
                }
            };
            t.Start();
            // Reflective calls wrap the real exception in TargetInvocationException, so the inner
            // one is stored. While ac sits in a modal window's own message loop, that loop keeps
            // the timer firing.
            try { ac(gorulen); } catch (Exception ex) { hatalar.Add(ex is TargetInvocationException ? ex.InnerException : ex); }
            // About half a second of message pumping after ac returns, so that windows it left
            // open can still be answered or closed before the timer stops.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(50); }
            t.Stop();
        });
        // Windows Forms needs a single-threaded apartment; the test thread only waits on Join.
        th.SetApartmentState(ApartmentState.STA);
        th.Start();
        th.Join();
        return gorulen;
    }

    static string GeciciIni(string url)
    {
        // A new name per call keeps tests from reading each other's settings. With a null url no
        // file is written, so the login finds none at that path.
        string yol = Path.Combine(Path.GetTempPath(), "dalretix-" + Guid.NewGuid().ToString("N") + ".ini");
        if (url != null) File.WriteAllLines(yol, new[] { url, "3", "DalreTix Otomasyonu" });
        frmTerminalGiris.kurulumPath = yol;
        frmTerminalGiris.terminalDosyasi = yol + ".terminal";
        return yol;
    }

    [Fact]
    public void ServisYoksaAyarEkraniAcilirKaydedilenGiristeOkunur()
    {
        using (var servis = new SahteServis(18941, GirisCevaplari()))
        {
            // Nothing in the test listens at this address, so the login's connection test fails.
            // By the asserts below, it then shows a message box and afterwards its settings
            // screen.
            string ini = GeciciIni("http://127.0.0.1:9/WSOtomasyonV16V2/WebService.asmx");
            var hatalar = new List<Exception>();
            string kullanicilar = null;
            // Counts openings of the settings screen: the first is filled in and saved, and any
            // later one is handled by the first branch.
            int iniAcilis = 0;
            var gorulen = Calistir(_ =>
            {
                var giris = new frmTerminalGiris();
                giris.Show();
                // Read right after Show, because Load has already fetched the user list from the
                // address it read from the saved file.
                var cmb = (ComboBox)typeof(frmTerminalGiris).GetField("cmbKullanicilar", Ozel).GetValue(giris);
                kullanicilar = cmb.Text;
                giris.Close();
            }, f =>
            {
                // Returning true from the first branch lets Calistir close this later settings
                // screen.
                if (f is frmTerminalIni && ++iniAcilis > 1)
                    File.WriteAllLines(ini, new[] { servis.Url, "0", "" }); // saving failed: end the retry loop
                else if (f is frmTerminalIni)
                {
                    Ayarla(f, "txtWebServisUrl", servis.Url);
                    Ayarla(f, "txtTerminalNo", "7");
                    Ayarla(f, "txtProgramAdi", "Deneme Depo");
                    ((Button)typeof(frmTerminalIni).GetField("btnKaydet", Ozel).GetValue(f)).PerformClick();
                    // False keeps Calistir from also closing or disposing the screen on this tick.
                    return false;
                }
                return true;
            }, hatalar);
            Assert.Empty(hatalar);
            // Entries follow the order in which windows were handled: the connection error box
            // comes first, then the settings screen.
            Assert.Equal("frmTerminalIni", gorulen[1].Split(':')[0]);
            Assert.Contains("bağlantı kurulamıyor", gorulen[0]);
            Assert.Equal(servis.Url, frmTerminalGiris.WebServisUrl);
            Assert.Equal("7", frmTerminalGiris.terminalNo);
            Assert.Equal("Deneme Depo", frmTerminalGiris.programAdi);
            // The combo shows the user row's two columns joined by a semicolon, proving Load
            // reached the responder at the saved address.
            Assert.Equal("AHMET;Ahmet Yılmaz", kullanicilar);
        }
    }

    /// <summary>
    /// Sets the text of a private TextBox field, looked up by name on the window's runtime type.
    /// </summary>
    static void Ayarla(Form f, string ad, string deger)
    {
        ((TextBox)f.GetType().GetField(ad, Ozel).GetValue(f)).Text = deger;
    }

    [Fact]
    public void LisansYoksaGirisYapilmaz()
    {
        using (var servis = new SahteServis(18942, GirisCevaplari()))
        {
            // The settings file holds the responder's address, so the connection test and Load
            // succeed and only the licence answer stands in the way.
            GeciciIni(servis.Url);
            var hatalar = new List<Exception>();
            // Starts true, so the assert fails if ac throws before the scan below runs.
            bool menuAcik = true;
            var gorulen = Calistir(_ =>
            {
                var giris = new frmTerminalGiris();
                giris.Show();
                ((TextBox)typeof(frmTerminalGiris).GetField("txtSifre", Ozel).GetValue(giris)).Text = "1";
                // The click handler is invoked directly. Its refusal message box is answered by
                // Calistir's timer and recorded in gorulen.
                typeof(frmTerminalGiris).GetMethod("btnGiris_Click", Ozel).Invoke(giris, new object[] { giris, EventArgs.Empty });
                menuAcik = false;
                foreach (Form f in Application.OpenForms) if (f is frmTerminalAnaMenu) menuAcik = true;
                giris.Close();
            }, f => true, hatalar);
            Assert.Empty(hatalar);
            Assert.Contains(gorulen, g => g.Contains("Lisans bulunmamaktadır"));
            Assert.False(menuAcik);
        }
    }

    // Behind the login: every button of the menu runs its own handler when clicked (the screens
    // those handlers open are the screen tests' part); no handler of a menu button is left unwired.
    [Fact]
    public void MenununHerDugmesiKendiIsleyicisiniCalistirir()
    {
        var menu = new frmTerminalAnaMenu();
        var dugmeler = new List<Control>();
        var yigin = new Stack<Control>(); yigin.Push(menu);
        // Depth-first walk of the control tree. Every control is pushed so that buttons inside
        // panels are reached, and both Button and PictureBox count as menu buttons.
        while (yigin.Count > 0) foreach (Control c in yigin.Pop().Controls) { if (c is Button || c is PictureBox) dugmeler.Add(c); yigin.Push(c); }
        // The private static key of Control's Click event is looked up under either of two field
        // names.
        var anahtar = (typeof(Control).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic)
            ?? typeof(Control).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic)).GetValue(null);
        var baglanan = new HashSet<string>();
        var hatali = new List<string>();
        foreach (var d in dugmeler)
        {
            var olaylar = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component)
                .GetProperty("Events", Ozel).GetValue(d, null);
            // EventHandlerList keeps handlers by that key. If several handlers are subscribed, the
            // delegate is multicast and Method names the last one.
            var isleyici = olaylar[anahtar];
            // A PictureBox with no Click handler is simply skipped; a Button with none is a
            // failure.
            if (isleyici == null) { if (d is Button) hatali.Add(d.Name); continue; }
            string ad = isleyici.Method.Name;
            baglanan.Add(ad);
            // Each handler must be named after its control plus _Click. The single exception lets
            // btnSarfIadeAlmaKontrollu share btnUretimdenIadeAlma_Click.
            if (ad != d.Name + "_Click" && !(d.Name == "btnSarfIadeAlmaKontrollu" && ad == "btnUretimdenIadeAlma_Click")) hatali.Add(d.Name + "->" + ad);
        }
        // The reverse check: every non-public instance _Click method must be wired to some
        // collected control, except the two named here. Public or static handlers are not
        // examined.
        foreach (var m in typeof(frmTerminalAnaMenu).GetMethods(Ozel))
            if (m.Name.EndsWith("_Click") && !baglanan.Contains(m.Name) && m.Name != "btnSarfGirisi_Click" && m.Name != "btnSarfCikisi_Click")
                hatali.Add("bağlanmamış " + m.Name);
        Assert.True(hatali.Count == 0, string.Join(" ", hatali));
        // Guards against a walk that finds almost nothing, which would let the checks above pass
        // on an empty list.
        Assert.True(dugmeler.Count > 100);
    }

    // The offline user check reads the terminal's own database (MBTKULLANICILAR).
    [Fact]
    public void CevrimdisiGirisKayitliKullaniciyiKabulEderYanlisSifreyiReddeder()
    {
        string db = Path.Combine(Path.GetTempPath(), "dalretix-" + Guid.NewGuid().ToString("N") + ".sdf");
        string cs = "Data Source=" + db;
        // The offline class reads this static connection string, so it must point at the new file
        // before the checks run.
        frmTerminalGiris.connectionStringCESirket = cs;
        Type tip = typeof(frmTerminalGiris).Assembly.GetType("WS.IslemlerOflline");
        // The true argument allows a non-public constructor.
        object islemler = Activator.CreateInstance(tip, true);
        // The file must exist before any table can be created in it.
        new System.Data.SqlServerCe.SqlCeEngine(cs).CreateDatabase();
        // Creates the user table from the string held in the class's MBTKULLANICILAR field.
        tip.GetMethod("TabloOlustur").Invoke(islemler, new object[] { (string)tip.GetField("MBTKULLANICILAR").GetValue(islemler), cs });
        // sqlCalistir is static, hence the null target. The overload is chosen by its three
        // parameter types.
        tip.GetMethod("sqlCalistir", new[] { typeof(string), typeof(bool), typeof(string) })
            .Invoke(null, new object[] { "INSERT INTO MBTKULLANICILAR (KULLANICIADI,SIFRE,AKTIF) VALUES ('AHMET','123',1)", false, cs });
        MethodInfo kontrol = tip.GetMethod("KullaniciGirisKontrol");
        // The same user is checked with the stored password and with a password one digit off.
        Assert.True((bool)kontrol.Invoke(islemler, new object[] { "AHMET", "123" }));
        Assert.False((bool)kontrol.Invoke(islemler, new object[] { "AHMET", "124" }));
    }
}
