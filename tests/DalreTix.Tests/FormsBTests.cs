/*
 * Opens group B screens of the terminal program on their own STA thread, with the login's statics
 * set and the web service pointed at a closed local port, and checks how each screen behaves
 * without the service. Ac owns that thread, a WinForms timer that records and closes every window,
 * and the list of exceptions. Ac2 runs one step inside that thread and reports the windows the
 * step opened, reading the static Gorulen list that Ac sets up. Cagir and Alan reach private
 * handlers and fields by reflection, and Menu calls a main menu button handler as a click would.
 * Since these statics are shared, the class sits in the Ekranlar xUnit collection, whose tests do
 * not run in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WS;
using Xunit;

namespace DalreTix.Tests
{
    // Screens of group B, opened behind the login (its statics set) the way the menu or the parent screen opens them.
    // The service is unreachable here: a closed port on this machine.
    [Collection("Ekranlar")]
    public class FormsBTests
    {
        /// <summary>
        /// Instance or static, public or private, so that Cagir and Alan can reach designer fields
        /// and event handlers by name alone.
        /// </summary>
        const BindingFlags Uye = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        // Runs ac on an STA thread while a timer closes every window it opens (message boxes first);
        // returns the type names seen; exceptions of ac and of the UI thread go into hatalar.
        static List<string> Ac(Action ac, List<Exception> hatalar)
        {
            // Nothing listens on port 9 of the loopback address, so a service call fails at once
            // with a connection error, which surfaces as a WebException.
            frmTerminalGiris.WebServisUrl = "http://127.0.0.1:9/WSOtomasyonV16V2/WebService.asmx";
            frmTerminalGiris.kullaniciAdi = "TEST";
            // The user and the supervisor right are recorded as the login would record them,
            // before any screen reads them.
            Terminal_KullaniciYetkileri.SUPERVISOR = 1;
            // The list is held both in a local for the timer's closure and in the static Gorulen,
            // so that Ac2 can read what the timer adds; each Ac call starts a fresh list.
            var gorulen = Gorulen = new List<string>();
            var th = new Thread(() =>
            {
                // Exceptions thrown in event handlers while messages are pumped (Load, DoEvents)
                // arrive here rather than in ac's catch; both end up in hatalar.
                Application.ThreadException += (s, e) => hatalar.Add(e.Exception);
                var t = new System.Windows.Forms.Timer { Interval = 150 };
                // A WinForms timer ticks on this thread, also inside a modal ShowDialog loop, so
                // it can close the very dialog that ac is blocked on.
                t.Tick += delegate
                {
                    // The main menu is left open, and forms of other threads are skipped, since
                    // touching them from here would cross threads.
                    Form[] acik = Application.OpenForms.Cast<Form>().Where(f => !(f is frmTerminalAnaMenu) && !f.InvokeRequired).ToArray();
                    foreach (Form f in acik) gorulen.Add(f.GetType().Name);
                    Form[] mesaj = acik.Where(f => f.GetType().Name.Contains("MessageBox")).ToArray();
                    // Message boxes go first so that a screen waiting on its error message can
                    // carry on and close itself. Example: an error box seen at one tick is closed;
                    // 150 ms later the screen, if still open, is closed too.
                    foreach (Form f in mesaj.Length > 0 ? mesaj : acik) f.Close();
                };
                t.Start();
                // Reflection wraps a handler's exception in TargetInvocationException; the inner
                // one is kept so the tests can check its exact type and its stack.
                try { ac(); } catch (Exception ex) { hatalar.Add(ex is TargetInvocationException ? ex.InnerException : ex); }
                // After ac returns, messages are pumped for up to 120 rounds of 50 ms, about 6
                // seconds, while any non-menu form of this thread is open, giving the timer time
                // to close what remains.
                for (int i = 0; i < 120 && Application.OpenForms.Cast<Form>().Any(f => !(f is frmTerminalAnaMenu) && !f.InvokeRequired); i++) { Application.DoEvents(); Thread.Sleep(50); }
                t.Stop();
                // Every form of this thread still listed, the menu included, is disposed so that
                // none carries over into the next test.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToArray()) f.Dispose();
            });
            // WinForms needs a single-threaded apartment; Join makes Ac return only once all
            // results are in.
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            // A window open across several ticks is noted at each one; Distinct leaves one entry
            // per type name.
            return gorulen.Distinct().ToList();
        }

        static List<string> Gorulen;

        // Within Ac's thread: runs ac and returns the windows it opened (Ac's timer notes and closes them).
        static List<string> Ac2(Action ac)
        {
            // Entries before this index belong to earlier steps of the same Ac run.
            int once = Gorulen.Count;
            ac();
            // Six rounds of 50 ms cover two 150 ms ticks, so a window the step left open is noted
            // and closed before the tail of the list is taken.
            for (int i = 0; i < 6; i++) { Application.DoEvents(); Thread.Sleep(50); }
            return Gorulen.Skip(once).ToList();
        }

        /// <summary>
        /// Looks the member up by name only; a missing name gives null and the Invoke then throws,
        /// so names must match the form's code exactly.
        /// </summary>
        static object Cagir(object nesne, string uye, params object[] a) =>
            nesne.GetType().GetMethod(uye, Uye).Invoke(nesne, a);

        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, Uye).GetValue(nesne);

        static void Menu(string dugme)
        {
            // A fresh menu is passed as the sender, as a click on its button would pass it; Ac's
            // timer never closes it because it skips frmTerminalAnaMenu.
            var menu = new frmTerminalAnaMenu();
            Cagir(menu, dugme, menu, EventArgs.Empty);
        }

        /// <summary>
        /// Screens that no single menu button opens, keyed by the name used in the test data; any
        /// other name is taken as a menu handler. Each action sets the statics its parent would
        /// set, then calls ShowDialog.
        /// </summary>
        static readonly Dictionary<string, Action> Acilis = new Dictionary<string, Action>
        {
            // the menu's button opens it after loading the user's depots; here one depot stands loaded
            ["frmTerminalPartiLotKisit"] = () =>
            {
                // The depot list is static, so it is cleared first to drop depots left by an
                // earlier test.
                Terminal_Depolar.depolistesi.Clear();
                Terminal_Depolar.depolistesi.Add(new Terminal_Depolar { dep_no = "1", dep_adi = "ANA", dep_dizi = "1;ANA" });
                new frmTerminalPartiLotKisit().ShowDialog();
            },
            ["frmTerminalGelenKontrolluDepolarArasiNakliye"] = () =>
            {
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakSeri = "N"; frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakSira = "1";
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenHedefDepo = "2"; frmTerminalGelenKontrolluDepolarArasiNakliye.gelenKaynakDepo = "1";
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenTip = 2; frmTerminalGelenKontrolluDepolarArasiNakliye.gelenCins = 6;
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenNormalIade = 0; frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakTip = 17;
                frmTerminalGelenKontrolluDepolarArasiNakliye.evrakTipi = "DEPOSEVK"; frmTerminalGelenKontrolluDepolarArasiNakliye.normalIade = "NORMAL";
                frmTerminalGelenKontrolluDepolarArasiNakliye.girisCikisTipi = "GC";
                new frmTerminalGelenKontrolluDepolarArasiNakliye().ShowDialog();
            },
            ["frmTerminalKontrolluSevkETicaretOffline"] = () =>
            {
                frmTerminalKontrolluSevkETicaretOffline.evrakTipi = "SIPARISSEVK"; frmTerminalKontrolluSevkETicaretOffline.girisCikisTipi = "C";
                new frmTerminalKontrolluSevkETicaretOffline().ShowDialog();
            },
            ["frmTerminalKontrolluSarfVerme"] = () =>
            {
                frmTerminalKontrolluSarfVerme.gelenIsEmriNo = "IE1"; frmTerminalKontrolluSarfVerme.gelenKaynakDepo = "1";
                frmTerminalKontrolluSarfVerme.gelenTip = 1; frmTerminalKontrolluSarfVerme.gelenCins = 7; frmTerminalKontrolluSarfVerme.gelenNormalIade = 0;
                frmTerminalKontrolluSarfVerme.gelenEvrakTip = 7; frmTerminalKontrolluSarfVerme.evrakTipi = "SARFCIKIS";
                frmTerminalKontrolluSarfVerme.normalIade = "NORMAL"; frmTerminalKontrolluSarfVerme.girisCikisTipi = "C";
                new frmTerminalKontrolluSarfVerme().ShowDialog();
            },
            ["frmTerminalKontrolluSevkKonsinye"] = () => new frmTerminalKontrolluSevkKonsinye().ShowDialog(),
            // nothing in the program opens it
            ["frmTerminalKonsinye"] = () => new frmTerminalKonsinye().ShowDialog(),
            ["frmTerminalSonAlisSatisFiyatListesi"] = () => new frmTerminalSonAlisSatisFiyatListesi().ShowDialog(),
            ["frmTerminalAdresYerlesim"] = () => new frmTerminalAdresYerlesim().ShowDialog(),
            ["frmTerminalRehberGenel"] = () => new frmTerminalRehberGenel(new Form(), new TextBox(), null, null, null).ShowDialog(),
            ["frmTerminalRafDoluluk"] = () => new WS.DinamikDepo.frmTerminalRafDoluluk().ShowDialog(),
            ["frmTerminalFifoSKT"] = () => new WS.DinamikDepo.frmTerminalFifoSKT().ShowDialog(),
            ["frmTerminalFifoSevkiyat"] = () => new WS.DinamikDepo.frmTerminalFifoSevkiyat().ShowDialog(),
        };

        // Each screen is built (its resources load, its controls are wired) and runs its Load; without the service it says so
        // and closes, or (where its Load asks the service unguarded, as on the device) stops there with the connection error.
        [Theory]
        [InlineData("btnAlisIrsaliyesi_Click", "frmTerminalIrsaliye")]
        [InlineData("btnSicakSatisMalKabul_Click", "frmTerminalSiparis")]
        [InlineData("btnDepolarArasiSiparis_Click", "frmTerminalDepolarArasiSiparis")]
        [InlineData("btnMarketEtiketi_Click", "frmTerminalMarketEtiketBasimi")]
        [InlineData("btnDinamikDepo_Click", "frmTerminalStokNerede")]
        [InlineData("btnNakliyeKontrolsuz_Click", "frmTerminalDepolarArasiNakliye")]
        [InlineData("btnGelenNakliyeKontrol_Click", "frmTerminalGelenKontrolluNakliyeBaslangic")]
        [InlineData("btnEticaretRafDegistirme_Click", "frmTerminalYerDegistirmeETicaret")]
        [InlineData("btnETicaretGelenNakliyeKontrol_Click", "frmTerminalDepolarArasiNakliyeETicaretKontrol")]
        [InlineData("btnStokNeredeETicaret_Click", "frmTerminalStokNeredeETicaret")]
        [InlineData("btnUniqueEtiketBasimIslemleri_Click", "frmTerminalUniqueEtiketBasim")]
        [InlineData("btnUretimeSarfVerme_Click", "frmTerminalYerDegistirmeUretim")]
        [InlineData("btnUretimeSarfVermeKontrollu_Click", "frmTerminalKontrolluUretimBaslangic")]
        [InlineData("btnFasonaCikisFisi_Click", "FrmTerminalFasonGirisCikis")]
        [InlineData("frmTerminalPartiLotKisit", "frmTerminalPartiLotKisit")]
        [InlineData("frmTerminalGelenKontrolluDepolarArasiNakliye", "frmTerminalGelenKontrolluDepolarArasiNakliye")]
        [InlineData("frmTerminalKontrolluSevkETicaretOffline", "frmTerminalKontrolluSevkETicaretOffline")]
        [InlineData("frmTerminalKontrolluSarfVerme", "frmTerminalKontrolluSarfVerme")]
        [InlineData("frmTerminalKontrolluSevkKonsinye", "frmTerminalKontrolluSevkKonsinye")]
        [InlineData("frmTerminalKonsinye", "frmTerminalKonsinye")]
        [InlineData("frmTerminalSonAlisSatisFiyatListesi", "frmTerminalSonAlisSatisFiyatListesi")]
        [InlineData("frmTerminalAdresYerlesim", "frmTerminalAdresYerlesim")]
        [InlineData("frmTerminalRehberGenel", "frmTerminalRehberGenel")]
        [InlineData("frmTerminalRafDoluluk", "frmTerminalRafDoluluk")]
        [InlineData("frmTerminalFifoSKT", "frmTerminalFifoSKT")]
        [InlineData("frmTerminalFifoSevkiyat", "frmTerminalFifoSevkiyat")]
        public void EkranAcilir(string acilis, string ekran)
        {
            var hatalar = new List<Exception>();
            var gorulen = Ac(() => { if (Acilis.ContainsKey(acilis)) Acilis[acilis](); else Menu(acilis); }, hatalar);
            // Assert.IsType accepts only the exact type, so any other failure, including a
            // subclass of WebException, fails the test.
            Assert.All(hatalar, h => Assert.IsType<System.Net.WebException>(h));
            // A screen whose Load throws before its window shows is never seen by the timer; it
            // still counts as opened when an exception's stack passes through a method of that
            // type.
            Assert.True(gorulen.Contains(ekran) || hatalar.Any(h => h.StackTrace.Contains("." + ekran + ".")),
                string.Join(",", gorulen) + " " + string.Join(",", hatalar));
        }

        // The document screens read a scanned item (StokBilgileriniYukle, joined from its piece) only with the service up:
        // without it the scan says so and fills nothing; an empty barcode only keeps the focus.
        [Theory]
        [InlineData("WS.frmTerminalIrsaliye")]
        [InlineData("WS.FrmTerminalFasonGirisCikis")]
        [InlineData("WS.frmTerminalKonsinye")]
        [InlineData("WS.frmTerminalKontrolluSarfVerme")]
        public void OkutmaServisYokken(string ekran)
        {
            var hatalar = new List<Exception>();
            List<string> bos = null, dolu = null;
            string stokKodu = null;
            Ac(() =>
            {
                // The form is only constructed, never shown, so its Load does not run and the key
                // handler is called directly.
                var frm = (Form)Activator.CreateInstance(typeof(frmTerminalGiris).Assembly.GetType(ekran));
                var barkod = Alan<TextBox>(frm, "txtBarkod");
                // Enter on an empty barcode box must open no message box.
                bos = Ac2(() => Cagir(frm, "txtBarkod_KeyDown", barkod, new KeyEventArgs(Keys.Enter)));
                barkod.Text = "8690000000001";
                // With a barcode, the lookup reaches the closed port; the screen must report that
                // in a message box, not throw, since hatalar has to stay empty.
                dolu = Ac2(() => Cagir(frm, "txtBarkod_KeyDown", barkod, new KeyEventArgs(Keys.Enter)));
                stokKodu = Alan<TextBox>(frm, "txtStokKodu").Text;
                frm.Dispose();
            }, hatalar);
            Assert.Empty(hatalar);
            Assert.DoesNotContain(bos, n => n.Contains("MessageBox"));
            Assert.Contains(dolu, n => n.Contains("MessageBox"));
            // Nothing was read, so the stock code box must still be empty.
            Assert.Equal("", stokKodu);
        }
    }
}
