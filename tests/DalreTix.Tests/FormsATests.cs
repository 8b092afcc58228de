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
    // Screens of group A (and group C's Tahsilat and Yukleme Bilgileri, whose Load asks the service unguarded), opened behind the login (its statics set) the way the menu or the parent screen opens them.
    // The service is unreachable here: a closed port on this machine.
    [Collection("Ekranlar")]
    public class FormsATests
    {
        const BindingFlags Uye = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        // Runs ac on an STA thread while a timer closes every window it opens (message boxes first);
        // returns the type names seen; exceptions of ac and of the UI thread go into hatalar.
        static List<string> Ac(Action ac, List<Exception> hatalar)
        {
            frmTerminalGiris.WebServisUrl = "http://127.0.0.1:9/WSOtomasyonV16V2/WebService.asmx";
            frmTerminalGiris.kullaniciAdi = "TEST";
            Terminal_KullaniciYetkileri.SUPERVISOR = 1;
            var gorulen = Gorulen = new List<string>();
            var th = new Thread(() =>
            {
                Application.ThreadException += (s, e) => hatalar.Add(e.Exception);
                var t = new System.Windows.Forms.Timer { Interval = 150 };
                t.Tick += delegate
                {
                    Form[] acik = Application.OpenForms.Cast<Form>().Where(f => !(f is frmTerminalAnaMenu) && !f.InvokeRequired).ToArray();
                    foreach (Form f in acik) gorulen.Add(f.GetType().Name);
                    Form[] mesaj = acik.Where(f => f.GetType().Name.Contains("MessageBox")).ToArray();
                    foreach (Form f in mesaj.Length > 0 ? mesaj : acik) f.Close();
                };
                t.Start();
                try { ac(); } catch (Exception ex) { hatalar.Add(ex is TargetInvocationException ? ex.InnerException : ex); }
                for (int i = 0; i < 120 && Application.OpenForms.Cast<Form>().Any(f => !(f is frmTerminalAnaMenu) && !f.InvokeRequired); i++) { Application.DoEvents(); Thread.Sleep(50); }
                t.Stop();
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToArray()) f.Dispose();
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            return gorulen.Distinct().ToList();
        }

        static List<string> Gorulen;

        // Within Ac's thread: runs ac and returns the windows it opened (Ac's timer notes and closes them).
        static List<string> Ac2(Action ac)
        {
            int once = Gorulen.Count;
            ac();
            for (int i = 0; i < 6; i++) { Application.DoEvents(); Thread.Sleep(50); }
            return Gorulen.Skip(once).ToList();
        }

        static object Cagir(object nesne, string uye, params object[] a) =>
            nesne.GetType().GetMethod(uye, Uye).Invoke(nesne, a);

        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, Uye).GetValue(nesne);

        static void Menu(string dugme)
        {
            var menu = new frmTerminalAnaMenu();
            Cagir(menu, dugme, menu, EventArgs.Empty);
        }

        static readonly Dictionary<string, Action> Acilis = new Dictionary<string, Action>
        {
            // the menu opens it only with the dynamic depot off
            ["btnGelenNakliyeKontoluBarkodlu_Click"] = () =>
            {
                frmTerminalGiris.dinamikDepoAktif = false;
                try { Menu("btnGelenNakliyeKontoluBarkodlu_Click"); } finally { frmTerminalGiris.dinamikDepoAktif = true; }
            },
            // the menu opens it once the service has confirmed the Exim code; these are the statics it sets then
            ["frmTerminalMillilestirme"] = () =>
            {
                frmTerminalMillilestirme.eximKodu = "E1"; frmTerminalMillilestirme.gelenTip = 2; frmTerminalMillilestirme.gelenCins = 1;
                frmTerminalMillilestirme.gelenNormalIade = 0; frmTerminalMillilestirme.gelenEvrakTip = 10; frmTerminalMillilestirme.gelenDisTicaretTuru = 0;
                frmTerminalMillilestirme.evrakTipi = "MILLILESTIRME"; frmTerminalMillilestirme.normalIade = "NORMAL"; frmTerminalMillilestirme.girisCikisTipi = "GC";
                new frmTerminalMillilestirme().ShowDialog();
            },
            ["frmTerminalBakimTalep"] = () =>
            {
                frmTerminalBakimTalep.gelenEvrakSeri = "B"; frmTerminalBakimTalep.gelenEvrakSira = "1";
                frmTerminalBakimTalep.gelenTuketiciKodu = ""; frmTerminalBakimTalep.gelenCihazSeriNo = ""; frmTerminalBakimTalep.yeniEvrakmi = true;
                new frmTerminalBakimTalep().ShowDialog();
            },
            ["frmTerminalYeniTuketici"] = () => new frmTerminalYeniTuketici().ShowDialog(),
            ["frmTerminalStokRezervasyon"] = () =>
            {
                frmTerminalStokRezervasyon.gelenEvrakSeri = "R"; frmTerminalStokRezervasyon.gelenEvrakSira = "1"; frmTerminalStokRezervasyon.yeniEvrakmi = true;
                new frmTerminalStokRezervasyon().ShowDialog();
            },
            ["frmTerminalSiparisNerede"] = () =>
            {
                frmTerminalSiparisNerede.evrakSeri = "S"; frmTerminalSiparisNerede.evrakSira = "1";
                new frmTerminalSiparisNerede(true, false).ShowDialog();
            },
            ["frmTerminalKontrolluSevk"] = () =>
            {
                frmTerminalKontrolluSevk.gelenEvrakSeri = "S"; frmTerminalKontrolluSevk.gelenEvrakSira = "1"; frmTerminalKontrolluSevk.islemYapilanDepoNo = 1;
                frmTerminalKontrolluSevk.gelenTip = 1; frmTerminalKontrolluSevk.gelenCins = 0; frmTerminalKontrolluSevk.gelenEvrakTip = 1; frmTerminalKontrolluSevk.gelenNormalIade = 0;
                frmTerminalKontrolluSevk.normalIade = "NORMAL"; frmTerminalKontrolluSevk.evrakTipi = "SIPARISSEVK"; frmTerminalKontrolluSevk.girisCikisTipi = "C";
                new frmTerminalKontrolluSevk().ShowDialog();
            },
            ["frmTerminalSiparisToplama"] = () =>
            {
                frmTerminalSiparisToplama.gelenEvrakSeri = "S"; frmTerminalSiparisToplama.gelenEvrakSira = "1"; frmTerminalSiparisToplama.islemYapilanDepoNo = 1;
                frmTerminalSiparisToplama.gelenTip = 1; frmTerminalSiparisToplama.gelenCins = 0; frmTerminalSiparisToplama.gelenEvrakTip = 1; frmTerminalSiparisToplama.gelenNormalIade = 0;
                frmTerminalSiparisToplama.normalIade = "NORMAL"; frmTerminalSiparisToplama.evrakTipi = "SIPARISTOPLAMA"; frmTerminalSiparisToplama.girisCikisTipi = "C";
                new frmTerminalSiparisToplama().ShowDialog();
            },
            ["frmTerminalFifoTedarikci"] = () =>
            {
                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoDepo = "1"; WS.DinamikDepo.frmTerminalFifoTedarikci.fifoStokKodu = "S1";
                WS.DinamikDepo.frmTerminalFifoTedarikci.fifoMktar = "1";
                new WS.DinamikDepo.frmTerminalFifoTedarikci().ShowDialog();
            },
            // the menu opens the collection screen only for TAHSILAT, which SUPERVISOR does not grant
            ["btnTahsilat_Click"] = () =>
            {
                int eski = Terminal_KullaniciYetkileri.TAHSILAT;
                Terminal_KullaniciYetkileri.TAHSILAT = 1;
                try { Menu("btnTahsilat_Click"); } finally { Terminal_KullaniciYetkileri.TAHSILAT = eski; }
            },
            ["frmTerminalYuklemeBilgileri"] = () => new frmTerminalYuklemeBilgileri(0, 1, 1, 0, "A", "1", DateTime.Today, "C").ShowDialog(),
        };

        // Each screen is built (its resources load, its controls are wired) and runs its Load; without the service it says so
        // and closes, or (where its Load asks the service unguarded, as on the device) stops there with the connection error.
        [Theory]
        [InlineData("btnStokKartiIslemleri_Click", "frmTerminalStokGorBT")]
        [InlineData("btnEtiketBasimIslemleri_Click", "frmTerminalEtiketBasim")]
        [InlineData("btnProformaSiparişler_Click", "frmTerminalProforma")]
        [InlineData("btnReyonSiparisleri_Click", "frmTerminalReyon")]
        [InlineData("btnDepolarArasiSevk_Click", "frmTerminalDepolarArasiSevk")]
        [InlineData("btnAdresYerdegistirme_Click", "frmTerminalYerDegistirme")]
        [InlineData("btnEticaretIadeCikisi_Click", "frmTerminalIrsaliyeETicaret")]
        [InlineData("btnDepolarArasiSevkEticaret_Click", "frmTerminalDepolarArasiSevkETicaret")]
        [InlineData("btnNakliyeKontrollu_Click", "frmTerminalKontrolluNakliyeBaslangic")]
        [InlineData("btnUretimeSarfVermeKontrolluSarfFisi_Click", "frmTerminalKontrolluUretimBaslangicSarfVerme")]
        [InlineData("btnStokVirman_Click", "frmTerminalStokVirman")]
        [InlineData("btnReceteVirman_Click", "frmTerminalStokVirmanReceteli")]
        [InlineData("frmTerminalMillilestirme", "frmTerminalMillilestirme")]
        [InlineData("pictureBoxEvrakListesi_Click", "frmTerminalIrsaliyeListesi")]
        [InlineData("pictureBoxBakim_Click", "frmTerminalBakimListesi")]
        [InlineData("btnGelenNakliyeKontoluBarkodlu_Click", "frmTerminalGelenKontrolluNakliyeBarkodluBaslangic")]
        [InlineData("frmTerminalBakimTalep", "frmTerminalBakimTalep")]
        [InlineData("frmTerminalYeniTuketici", "frmTerminalYeniTuketici")]
        [InlineData("frmTerminalStokRezervasyon", "frmTerminalStokRezervasyon")]
        [InlineData("frmTerminalSiparisNerede", "frmTerminalSiparisNerede")]
        [InlineData("frmTerminalKontrolluSevk", "frmTerminalKontrolluSevk")]
        [InlineData("frmTerminalSiparisToplama", "frmTerminalSiparisToplama")]
        [InlineData("frmTerminalFifoTedarikci", "frmTerminalFifoTedarikci")]
        [InlineData("btnTahsilat_Click", "frmTerminalTahsilat")]
        [InlineData("frmTerminalYuklemeBilgileri", "frmTerminalYuklemeBilgileri")]
        public void EkranAcilir(string acilis, string ekran)
        {
            var hatalar = new List<Exception>();
            var gorulen = Ac(() => { if (Acilis.ContainsKey(acilis)) Acilis[acilis](); else Menu(acilis); }, hatalar);
            Assert.All(hatalar, h => Assert.IsType<System.Net.WebException>(h));
            Assert.True(gorulen.Contains(ekran) || hatalar.Any(h => h.StackTrace.Contains(ekran + "_Load") || h.StackTrace.Contains("." + ekran + ".")),
                string.Join(",", gorulen) + " " + string.Join(",", hatalar));
        }

        // Transfer screens read a scanned item only with the service up: without it the scan says so and fills nothing;
        // an empty barcode only keeps the focus (the same in frmTerminalDepolarArasiSevk's handlers joined from DALMERO).
        [Theory]
        [InlineData("WS.frmTerminalStokVirman")]
        [InlineData("WS.frmTerminalDepolarArasiSevk")]
        public void OkutmaServisYokken(string ekran)
        {
            var hatalar = new List<Exception>();
            List<string> bos = null, dolu = null;
            string stokKodu = null;
            Ac(() =>
            {
                var frm = (Form)Activator.CreateInstance(typeof(frmTerminalGiris).Assembly.GetType(ekran));
                var barkod = Alan<TextBox>(frm, "txtBarkod");
                bos = Ac2(() => Cagir(frm, "txtBarkod_KeyDown", barkod, new KeyEventArgs(Keys.Enter)));
                barkod.Text = "8690000000001";
                dolu = Ac2(() => Cagir(frm, "txtBarkod_KeyDown", barkod, new KeyEventArgs(Keys.Enter)));
                stokKodu = Alan<TextBox>(frm, "txtStokKodu").Text;
                frm.Dispose();
            }, hatalar);
            Assert.Empty(hatalar);
            Assert.DoesNotContain(bos, n => n.Contains("MessageBox"));
            Assert.Contains(dolu, n => n.Contains("MessageBox"));
            Assert.Equal("", stokKodu);
        }

        // The quantity box's minus key flips the sign and keeps the caret in the box, also with the caret before the sign.
        [Fact]
        public void MiktarKutusundaEksiTusuIsaretiKaldirir()
        {
            var hatalar = new List<Exception>();
            string miktar = null;
            Ac(() =>
            {
                var frm = new frmTerminalStokVirman();
                var kutu = Alan<TextBox>(frm, "txtMiktar");
                kutu.Text = "-5";
                kutu.SelectionStart = 0;
                Cagir(kutu, "OnKeyPress", new KeyPressEventArgs('-'));
                miktar = kutu.Text;
                frm.Dispose();
            }, hatalar);
            Assert.Empty(hatalar);
            Assert.Equal("5", miktar);
        }

    }
}
