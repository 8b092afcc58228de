using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WS;
using Xunit;

// Screens of group B: each opens as the program opens it (the menu's button, or the screen that opens it),
// with its resources and its Load; the web service is unreachable here (127.0.0.1, closed port).
public class FormsBTests
{
    // Runs ac on one STA thread; a timer closes every window that opens (message boxes first)
    // and notes each one's type; unhandled exceptions of the UI thread are collected.
    static List<string> Ac(Action ac, List<Exception> hatalar)
    {
        var gorulen = new List<string>();
        var th = new Thread(() =>
        {
            Application.ThreadException += (s, e) => hatalar.Add(e.Exception);
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                var acik = new List<Form>();
                foreach (Form f in Application.OpenForms) if (!(f is frmTerminalAnaMenu)) acik.Add(f);
                acik.Reverse();
                foreach (var f in acik) { gorulen.Add(f.GetType().Name); f.Close(); }
            };
            t.Start();
            try { ac(); } catch (Exception ex) { hatalar.Add(ex is TargetInvocationException ? ex.InnerException : ex); }
            for (int i = 0; i < 15; i++) { Application.DoEvents(); Thread.Sleep(100); }
            t.Stop();
        });
        th.SetApartmentState(ApartmentState.STA);
        th.Start();
        th.Join();
        return gorulen;
    }

    static void Menu(string dugme)
    {
        var menu = new frmTerminalAnaMenu();
        typeof(frmTerminalAnaMenu).GetMethod(dugme, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Invoke(menu, new object[] { menu, EventArgs.Empty });
    }

    static readonly Dictionary<string, Action> Acilis = new Dictionary<string, Action>
    {
        ["btnAlisIrsaliyesi_Click"] = () => Menu("btnAlisIrsaliyesi_Click"),
        ["btnSicakSatisMalKabul_Click"] = () => Menu("btnSicakSatisMalKabul_Click"),
        ["btnDepolarArasiSiparis_Click"] = () => Menu("btnDepolarArasiSiparis_Click"),
        ["btnMarketEtiketi_Click"] = () => Menu("btnMarketEtiketi_Click"),
        ["btnDinamikDepo_Click"] = () => Menu("btnDinamikDepo_Click"),
        ["btnNakliyeKontrolsuz_Click"] = () => Menu("btnNakliyeKontrolsuz_Click"),
        ["btnGelenNakliyeKontrol_Click"] = () => Menu("btnGelenNakliyeKontrol_Click"),
        ["btnEticaretRafDegistirme_Click"] = () => Menu("btnEticaretRafDegistirme_Click"),
        ["btnETicaretGelenNakliyeKontrol_Click"] = () => Menu("btnETicaretGelenNakliyeKontrol_Click"),
        ["btnStokNeredeETicaret_Click"] = () => Menu("btnStokNeredeETicaret_Click"),
        ["btnUniqueEtiketBasimIslemleri_Click"] = () => Menu("btnUniqueEtiketBasimIslemleri_Click"),
        ["btnUretimeSarfVerme_Click"] = () => Menu("btnUretimeSarfVerme_Click"),
        ["btnUretimeSarfVermeKontrollu_Click"] = () => Menu("btnUretimeSarfVermeKontrollu_Click"),
        ["btnFasonaCikisFisi_Click"] = () => Menu("btnFasonaCikisFisi_Click"),
        ["btnPartilotKisitlama_Click"] = () => Menu("btnPartilotKisitlama_Click"),
        // screens opened by other screens, with the statics their openers set
        ["frmTerminalGelenKontrolluDepolarArasiNakliye"] = () =>
        {
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenTip = 2; frmTerminalGelenKontrolluDepolarArasiNakliye.gelenCins = 6;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakTip = 17; frmTerminalGelenKontrolluDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
            new frmTerminalGelenKontrolluDepolarArasiNakliye().ShowDialog();
        },
        ["frmTerminalKontrolluSevkETicaretOffline"] = () =>
        {
            frmTerminalKontrolluSevkETicaretOffline.evrakTipi = "SIPARISSEVK"; frmTerminalKontrolluSevkETicaretOffline.girisCikisTipi = "C";
            new frmTerminalKontrolluSevkETicaretOffline().ShowDialog();
        },
        ["frmTerminalKontrolluSarfVerme"] = () =>
        {
            frmTerminalKontrolluSarfVerme.gelenKaynakDepo = "1"; frmTerminalKontrolluSarfVerme.gelenTip = 1; frmTerminalKontrolluSarfVerme.gelenCins = 7;
            frmTerminalKontrolluSarfVerme.gelenEvrakTip = 7; frmTerminalKontrolluSarfVerme.evrakTipi = "SARFCIKIS"; frmTerminalKontrolluSarfVerme.girisCikisTipi = "C";
            new frmTerminalKontrolluSarfVerme().ShowDialog();
        },
        ["frmTerminalKontrolluSevkKonsinye"] = () => new frmTerminalKontrolluSevkKonsinye().ShowDialog(),
        ["frmTerminalKonsinye"] = () => new frmTerminalKonsinye().ShowDialog(),
        ["frmTerminalSonAlisSatisFiyatListesi"] = () => new frmTerminalSonAlisSatisFiyatListesi().ShowDialog(),
        ["frmTerminalAdresYerlesim"] = () => new frmTerminalAdresYerlesim().ShowDialog(),
        ["frmTerminalRehberGenel"] = () => { var f = new Form(); new frmTerminalRehberGenel(f, new TextBox(), null, null, null).ShowDialog(); },
        ["frmTerminalRafDoluluk"] = () => new WS.DinamikDepo.frmTerminalRafDoluluk().ShowDialog(),
        ["frmTerminalFifoSKT"] = () => new WS.DinamikDepo.frmTerminalFifoSKT().ShowDialog(),
        ["frmTerminalFifoSevkiyat"] = () => new WS.DinamikDepo.frmTerminalFifoSevkiyat().ShowDialog(),
    };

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
    [InlineData("btnPartilotKisitlama_Click", "frmTerminalPartiLotKisit")]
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
        frmTerminalGiris.WebServisUrl = "http://127.0.0.1:9/WebService.asmx";
        frmTerminalGiris.kullaniciAdi = "TEST";
        Terminal_KullaniciYetkileri.SUPERVISOR = 1;
        var hatalar = new List<Exception>();
        var gorulen = Ac(Acilis[acilis], hatalar);
        Assert.Empty(hatalar);
        Assert.Contains(ekran, gorulen);
    }
}
