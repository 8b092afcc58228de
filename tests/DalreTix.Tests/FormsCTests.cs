using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WS;
using Xunit;

namespace DalreTix.Tests
{
    // Screens of group C, opened behind the login (its statics set) the way the menu or the parent screen opens them.
    // The service is unreachable here: a closed port on this machine.
    [Collection("Ekranlar")]
    public class FormsCTests : IDisposable
    {
        const string KapaliServis = "http://127.0.0.1:9/WSOtomasyonV16V2/WebService.asmx";
        static readonly FieldInfo[] yetkiler = typeof(Terminal_KullaniciYetkileri).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)).ToArray();
        readonly object[] eskiYetkiler = yetkiler.Select(f => f.GetValue(null)).ToArray();
        readonly string eskiUrl = frmTerminalGiris.WebServisUrl;
        static frmTerminalAnaMenu menu;

        // The statics these tests set go back as they were for the other test classes.
        public void Dispose()
        {
            for (int i = 0; i < yetkiler.Length; i++) yetkiler[i].SetValue(null, eskiYetkiler[i]);
            frmTerminalGiris.WebServisUrl = eskiUrl;
        }

        static void Yetkiler(int deger)
        {
            foreach (FieldInfo f in yetkiler) f.SetValue(null, deger);
        }

        // Runs ac while a timer closes every window that opens (message boxes first); returns the type names seen.
        static List<string> Ac(Action ac)
        {
            frmTerminalGiris.WebServisUrl = KapaliServis;
            if (menu == null) menu = new frmTerminalAnaMenu();
            var gorulen = new List<string>();
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                Form[] acik = Acik().ToArray();
                foreach (Form f in acik) gorulen.Add(f.GetType().Name);
                Form[] mesaj = acik.Where(f => f.GetType().FullName.Contains("MessageBox")).ToArray();
                foreach (Form f in mesaj.Length > 0 ? mesaj : acik) f.Close();
            };
            t.Start();
            try
            {
                ac();
                for (int i = 0; i < 40 && Acik().Any(); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }
            finally { t.Stop(); t.Dispose(); }
            return gorulen.Distinct().ToList();
        }

        // Mono keeps a form closed inside its Load in OpenForms, disposed; forms of other threads are not ours.
        static IEnumerable<Form> Acik()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f != menu && !f.IsDisposed && !f.InvokeRequired);
        }

        static void Tikla(string dugme)
        {
            typeof(frmTerminalAnaMenu).GetMethod(dugme, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(menu, new object[] { menu, EventArgs.Empty });
        }

        // Each screen is built (resources, wiring), finds no service, says so and closes.
        [Theory]
        [InlineData("btnDepoGiris_Click", "frmTerminalDepoGirisCikis")]
        [InlineData("btnDepolarArasiKontrolluDepoSevk_Click", "frmTerminalKontrolluSevkiyatBaslangic")]
        [InlineData("btnKontrolluMalGirisi_Click", "frmTerminalKontrolluSiparisBaslangic")]
        [InlineData("btnUretim_Click", "frmTerminalUretim")]
        [InlineData("btnEtiketStandart_Click", "frmTerminalEtiketStandart")]
        [InlineData("btnYeniStok_Click", "frmTerminalYeniStok")]
        [InlineData("btnEticaretSiparisToplama_Click", "frmTerminalEticaretSiparisBaslangic")]
        [InlineData("btnEticaretSayim_Click", "frmTerminalSayimETicaret")]
        [InlineData("btnEticaretDepolarArasiNakliye_Click", "frmTerminalDepolarArasiNakliyeETicaret")]
        [InlineData("btnBekleyenSiparisler_Click", "frmTerminalBekleyenSiparisler")]
        [InlineData("btnToptanSatisFaturasi_Click", "FrmTerminalFatura")]
        [InlineData("btnStokRezervasyon_Click", "frmTerminalStokRezervasyonListesi")]
        [InlineData("btnPaletTanimlama_Click", "frmTerminalPaletListesi")]
        [InlineData("btnGarantiCikis_Click", "frmTerminalIrsaliyeGaranti")]
        public void MenudenAcilanEkranServisYoksaKapanir(string dugme, string ekran)
        {
            Yetkiler(1);
            List<string> gorulen = Ac(() => Tikla(dugme));
            Assert.Contains(ekran, gorulen);
            Assert.Contains("MessageBoxForm", gorulen);
            Assert.DoesNotContain(Acik(), f => f.GetType().Name == ekran);
        }

        // Screens that other screens open, created as their parent creates them.
        [Theory]
        [InlineData("frmTerminalKontrolluDepolarArasiSevk")]
        [InlineData("frmTerminalKontrolluDepolarArasiSevkUretim")]
        [InlineData("frmTerminalKontrolluDepolarArasiNakliye")]
        [InlineData("frmTerminalKontrolluSevkETicaret")]
        [InlineData("frmTerminalPaletTanimlama")]
        [InlineData("frmTerminalSeriTopluGirisi")]
        [InlineData("frmTerminalSiparisNeredeToplu")]
        public void AltEkranServisYoksaKapanir(string ekran)
        {
            Type tip = typeof(frmTerminalGiris).Assembly.GetType("WS." + ekran);
            List<string> gorulen = Ac(() => ((Form)Activator.CreateInstance(tip)).ShowDialog());
            Assert.Contains(ekran, gorulen);
            Assert.Contains("MessageBoxForm", gorulen);
        }

        // The supplier lot screen refuses to work while its parameter is off.
        [Fact]
        public void TedarikciPartiLotParametreKapaliysaKapanir()
        {
            frmTerminalGiris.TEDARIKCIPARTILOTGIRILSIN = false;
            var form = new frmTerminalTedarikciPartiLot();
            List<string> gorulen = Ac(() => form.ShowDialog());
            Assert.Contains("MessageBoxForm", gorulen);
            Assert.True(form.IsDisposed || !form.Visible);
        }

        // With no line chosen, going on is refused with a message and nothing opens.
        [Theory]
        [InlineData("frmTerminalPaletListesi", "btnSecveDevamEt_Click")]
        [InlineData("frmTerminalStokRezervasyonListesi", "btnSecveDevamEt_Click")]
        [InlineData("frmTerminalKontrolluDepolarArasiSevk", "btnDinamikDepodaGoster2_Click")]
        public void SatirSecilmedenDevamEdilmez(string ekran, string dugme)
        {
            Yetkiler(1);
            using (var form = (Form)Activator.CreateInstance(typeof(frmTerminalGiris).Assembly.GetType("WS." + ekran)))
            {
                MethodInfo m = form.GetType().GetMethod(dugme, BindingFlags.Instance | BindingFlags.NonPublic);
                List<string> gorulen = Ac(() => m.Invoke(form, new object[] { form, EventArgs.Empty }));
                Assert.Equal(new[] { "MessageBoxForm" }, gorulen);
            }
        }

        // The day limit (EVRAKGUNSAYISI): a document dated further back than the limit is refused with a
        // message and the first tab; with the parameter unset (0) today's document is accepted.
        [Theory]
        [InlineData("0", 0, true)]
        [InlineData("5", 6, false)]
        public void EvrakGunSayisiGecmisEvrakiReddeder(string gunSayisi, int gunOnce, bool kabul)
        {
            var cevaplar = new Dictionary<string, string> { ["EvrakKilitlimi"] = "false", ["parametreDegerOku"] = gunSayisi };
            using (var servis = new GirisTests.SahteServis(18950, cevaplar))
            using (var form = new frmTerminalKontrolluDepolarArasiSevk())
            {
                Func<string, object> alan = ad => form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                alan("ws").GetType().GetProperty("Url").SetValue(alan("ws"), servis.Url);
                ((DateTimePicker)alan("dtEvrakTarihi")).Value = DateTime.Today.AddDays(-gunOnce);
                var sekmeler = (TabControl)alan("tabControl1");
                sekmeler.SelectedIndex = 1;
                MethodInfo m = form.GetType().GetMethod("EvrakKilitKontrolIslemleri", BindingFlags.Instance | BindingFlags.NonPublic);
                List<string> gorulen = Ac(() => m.Invoke(form, null));
                Assert.Equal(kabul, gorulen.Count == 0);
                Assert.Equal(kabul ? 1 : 0, sekmeler.SelectedIndex);
            }
        }

        // Without its right the menu refuses the screen and opens nothing.
        [Theory]
        [InlineData("btnToptanSatisFaturasi_Click")]
        [InlineData("btnTahsilat_Click")]
        [InlineData("btnPaletTanimlama_Click")]
        [InlineData("btnStokRezervasyon_Click")]
        public void YetkisizKullaniciyaEkranAcilmaz(string dugme)
        {
            Yetkiler(0);
            List<string> gorulen = Ac(() => Tikla(dugme));
            Assert.Equal(new[] { "MessageBoxForm" }, gorulen);
        }
    }
}
