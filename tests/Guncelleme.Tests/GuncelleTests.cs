using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Guncelleme;
using Xunit;

public class GuncelleTests
{
    /// <summary>
    /// DalreTix.exe and the Yedek folder sit beside the assembly that holds frmGuncelle, and the
    /// assertions read them back from there.
    /// </summary>
    static readonly string dizin = Path.GetDirectoryName(typeof(frmGuncelle).Assembly.Location);
    static readonly string exe = Path.Combine(dizin, "DalreTix.exe");
    static readonly string yedek = Path.Combine(dizin, "Yedek");

    // Clicks "Versiyon Kontrol" with the update server serving `sunucudaki` (null: no server; with
    // `indirmeHatasi` the download itself answers 500), answers every MessageBox with Yes and returns
    // their captions, the status line and whether the button is enabled again.
    static (List<string> kutular, string durum, bool dugmeAcik) Kontrol(byte[] sunucudaki, bool indirmeHatasi = false)
    {
        HttpListener dinleyici = null;
        if (sunucudaki != null)
        {
            dinleyici = new HttpListener();
            dinleyici.Prefixes.Add("http://127.0.0.1:18931/");
            dinleyici.Start();
            // This thread answers every request with the same bytes. Once dinleyici.Close is
            // called, GetContext throws, and the empty catch ends the loop.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var c = dinleyici.GetContext();
                        // Only requests whose path ends in .exe get a 500. Every other request
                        // still receives the bytes, so the check before the download still
                        // succeeds.
                        if (indirmeHatasi && c.Request.Url.AbsolutePath.EndsWith(".exe")) { c.Response.StatusCode = 500; c.Response.Close(); continue; }
                        c.Response.ContentLength64 = sunucudaki.Length;
                        c.Response.OutputStream.Write(sunucudaki, 0, sunucudaki.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }
        var kutular = new List<string>();
        string durum = null;
        bool dugmeAcik = false;
        var t = new Thread(() =>
        {
            var form = new frmGuncelle();
            // The click runs inside Shown. The message boxes' own loops pump this timer, so it
            // answers each box while btnKontrol_Click is still running.
            var zamanlayici = new System.Windows.Forms.Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f != form) { kutular.Add(f.Text); f.DialogResult = DialogResult.Yes; return; }
            };
            form.Shown += (s, e) =>
            {
                zamanlayici.Start();
                // The handler is non-public and is invoked synchronously, so the status and the
                // button state read next reflect the end of the click.
                typeof(frmGuncelle).GetMethod("btnKontrol_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, EventArgs.Empty });
                durum = ((Label)form.Controls["lblDurumBilgisi"]).Text;
                dugmeAcik = form.Controls["btnKontrol"].Enabled;
                zamanlayici.Stop();
                form.Close();
            };
            Application.Run(form);
        });
        // WinForms windows and message boxes need an STA thread.
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        t.Join();
        // Closing the listener stops its thread and frees port 18931 for the next test.
        dinleyici?.Close();
        return (kutular, durum, dugmeAcik);
    }

    static void Temizle()
    {
        if (File.Exists(exe)) File.Delete(exe);
        if (Directory.Exists(yedek)) Directory.Delete(yedek, true);
    }

    [Fact]
    public void YeniSurumIndirilirEskisiYedegeAlinir()
    {
        Temizle();
        File.WriteAllBytes(exe, new byte[] { 1, 2, 3 });
        var yeni = new byte[5000];
        new Random(1).NextBytes(yeni);
        var (kutular, durum, _) = Kontrol(yeni);
        // The form asks first ("Soru"), then reports that the update finished ("Bilgi").
        Assert.Equal(new[] { "Soru", "Bilgi" }, kutular);
        Assert.Equal("Güncelleme tamamlandı", durum);
        Assert.Equal(yeni, File.ReadAllBytes(exe));
        // Temizle removed Yedek beforehand, so the backup this run made is the only file in it.
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Directory.GetFiles(yedek)[0]));
        Temizle();
    }

    [Fact]
    public void AyniBoyVersiyonGuncel()
    {
        Temizle();
        File.WriteAllBytes(exe, new byte[] { 1, 2, 3 });
        // The served content differs from the file but has the same three-byte length, and the
        // result still reads as up to date.
        var (kutular, durum, _) = Kontrol(new byte[] { 7, 8, 9 });
        Assert.Equal("Versiyon güncel", durum);
        Assert.Equal(new[] { "Bilgi" }, kutular);
        Assert.False(Directory.Exists(yedek));
        Temizle();
    }

    [Fact]
    public void BaglantiYoksaMesajVerirHicbirSeyYazmaz()
    {
        Temizle();
        // With null, nothing listens on the port, so the check cannot reach a server.
        var (kutular, durum, _) = Kontrol(null);
        Assert.Equal("İnternet bağlantınız mevcut değil!!", durum);
        Assert.Empty(kutular);
        Assert.False(File.Exists(exe));
    }

    [Fact]
    public void IndirmeHataVerirseMesajVerirDugmeAcilir()
    {
        Temizle();
        File.WriteAllBytes(exe, new byte[] { 1, 2, 3 });
        var (kutular, durum, dugmeAcik) = Kontrol(new byte[] { 7 }, indirmeHatasi: true);
        Assert.Equal("Güncelleme sırasında hata oluştu", durum);
        Assert.Equal(new[] { "Hata" }, kutular);
        Assert.True(dugmeAcik);
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(exe));
        Temizle();
    }
}
