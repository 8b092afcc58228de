using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VallaRo.Tests
{
    public class AnaPencereTests
    {
        /// <summary>
        /// The login's static state is set before the window is built. The database and the web
        /// service both point at port 1, so every call fails. SUPERVISOR is 1 for the admin menu
        /// test and 0 for the unauthorised one.
        /// </summary>
        static frmAna AnaPencere(int supervisor)
        {
            frmGiris.connString = Ekran.UlasilamayanVeritabani;
            frmGiris.webServiceUrl = "http://127.0.0.1:1/WSOtomasyonV16V2/WebService.asmx";
            frmGiris.kullaniciAdi = "mbt";
            KullaniciYetkileri.SUPERVISOR = supervisor;
            frmAna ana = new frmAna();
            ana.Show();
            // Bekle lets Load finish and any message boxes come and go before the test looks.
            Ekran.Bekle(300);
            return ana;
        }

        [Fact]
        public void AnaPencereVeritabaniOlmadanAcilirVeSifirGosterir()
        {
            Ekran.Calistir(() =>
            {
                frmAna ana = AnaPencere(0);
                Assert.True(ana.Visible);
                // The expected text is formatted in the same culture as the window's, so the
                // decimal separator matches.
                Assert.Equal(String.Format("{0:0.00}", 0f), Ekran.Alan<Label>(ana, "lblOnayliSiparisler").Text);
                Assert.Equal("Bekleyen Sevkiyatlar : " + String.Format("{0:0.00}", 0f), Ekran.Alan<Label>(ana, "lblBekleyenSevk").Text);
            });
        }

        [Fact]
        public void HerMenuOgesiPenceresiniAcar()
        {
            // Menu field name mapped to the window type it opens. Two pairs of items share a
            // window: frmKayitliSablonlar and frmFiyatDegisikligiEtiketiYaz.
            var beklenen = new Dictionary<string, Type> {
                { "firmaLisansBilgileriToolStripMenuItem", typeof(frmLisans) }, { "firmaLisansKontrolToolStripMenuItem", typeof(frmLisansKontrol) },
                { "yetkilendirmelerToolStripMenuItem", typeof(frmYetkilendirmeler) }, { "adresTanımlarıToolStripMenuItem", typeof(frmAdresTanimlari) },
                { "kullanıcıTanımlamalarıToolStripMenuItem", typeof(frmKullanicilar) }, { "mesajlaşmaİşlemleriToolStripMenuItem", typeof(frmMesajlasma) },
                { "serbestRaporDizaynToolStripMenuItem", typeof(frmSerbestRaporDizayn) }, { "raporlarToolStripMenuItem1", typeof(frmSerbestRaporlar) },
                { "toolStripMenuItem2", typeof(frmKayitliSablonlar) }, { "sablonAtamaToolStripMenuItem", typeof(frmKayitliSablonlar) },
                { "terminalTanımlarıToolStripMenuItem", typeof(frmTerminalTanimlari) }, { "mikrodanDepoEşitlemeToolStripMenuItem", typeof(frmDepoKesinlestirme) },
                { "adresSayımlarıToolStripMenuItem", typeof(frmSayimDuzeltme) }, { "yeniŞirketKurulumuToolStripMenuItem", typeof(frmKurulum) },
                { "sistemParametreleriToolStripMenuItem", typeof(frmSistemParametreleri) }, { "toolStripMenuItem3", typeof(frmSKTRaporu) },
                { "sevkiyatListesiToolStripMenuItem", typeof(frmSevkiyatListesi) }, { "sevkiyatRaporuToolStripMenuItem", typeof(frmSevkiyatRaporu) },
                { "toolStripMenuItem4", typeof(frmFiyatDegisikligiEtiketiYaz) }, { "fiyatDeğişiklikleriEtiketiYazToolStripMenuItem", typeof(frmFiyatDegisikligiEtiketiYaz) },
                { "adresRaporuToolStripMenuItem", typeof(frmDevexRapor) }, { "etiketBasınİşlemleriToolStripMenuItem", typeof(frmEtiketBasim) },
                { "sevkiyatEtiketleriToolStripMenuItem", typeof(frmSevkiyatEtiketleri) }, { "partiLotTanımlarıToolStripMenuItem", typeof(frmPartiLotKartlari) },
                { "satışSatınalmaSiparişHavuzuToolStripMenuItem", typeof(frmSatisSatinalmaSiparisHavuzu) },
                { "satışSatınalmaStokDetaylıRaporToolStripMenuItem", typeof(frmSiparisDetayliRapor) }, { "toolStripMenuItem5", typeof(frmStokHareketRaporu) },
                { "yeniAçılanPartiLotKartlarıToolStripMenuItem", typeof(frmPartiLotTakip) }, { "talepYadaDestekGönderToolStripMenuItem", typeof(frmTalepIstekGonder) },
                { "adresKayıtlarıToolStripMenuItem", typeof(frmTumDinamikDepoKayitlari) } };
            // The report designers are a renderer's (a plain stand-in): they open nothing here.
            string[] tasarimcilar = { "siparişTasarımToolStripMenuItem", "irsaliyeTasarımToolStripMenuItem", "dATTasarımToolStripMenuItem",
                "faturaTasarımToolStripMenuItem", "rafEtiketiTasarımToolStripMenuItem", "rafEtiketiDikTasarımToolStripMenuItem",
                "sevkiyatEtiketiTasarımToolStripMenuItem", "ürünEtiketiPartiLotluToolStripMenuItem", "lüEtiketToolStripMenuItem",
                "liEtiketToolStripMenuItem", "büyükEtiketToolStripMenuItem", "küçükEtiketToolStripMenuItem", "dağıtıcıEtiketiToolStripMenuItem" };
            // These two show a message box instead of a window. Ekran answers each box with No,
            // and the test checks only the texts.
            string[] mesajVerenler = { "sistemiTekrarGüncelleToolStripMenuItem", "dashboardUygulamasıToolStripMenuItem" };
            // frmKurulum is passed in, so it is cancelled whenever it opens modally.
            Ekran.Calistir(() =>
            {
                frmAna ana = AnaPencere(1);
                foreach (var oge in beklenen)
                {
                    Ekran.Alan<ToolStripMenuItem>(ana, oge.Key).PerformClick();
                    Ekran.Bekle(300);
                    // The window is matched by exact type, not by a base type.
                    Form acilan = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == oge.Value);
                    // A modal window is closed by Ekran before PerformClick returns, so it is
                    // found only in KapatilanDialoglar.
                    Assert.True(acilan != null || Ekran.KapatilanDialoglar.Contains(oge.Value), oge.Key);
                    // The window is disposed so that the next item's lookup cannot find it.
                    if (acilan != null) acilan.Dispose();
                }
                foreach (string oge in tasarimcilar)
                    Ekran.Alan<ToolStripMenuItem>(ana, oge).PerformClick();
                // Clearing here means only the two message-giving items count in the assertions
                // below.
                Ekran.Mesajlar.Clear();
                foreach (string oge in mesajVerenler)
                    Ekran.Alan<ToolStripMenuItem>(ana, oge).PerformClick();
                Ekran.Bekle(500);
                Assert.Contains("Sistem Numaraları güncellenecektir. Bu işlem Çok uzun sürebilir Devam etmek istiyor musunuz?", Ekran.Mesajlar);
                Assert.Contains("Norvelia DashBoard Uygulaması sisteminizde bulunamamıştır.", Ekran.Mesajlar);
            }, typeof(frmKurulum));
        }

        [Fact]
        public void RtfAktarimiTurkceBasligiKorur()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "VallaRo.Tests.rtf");
            // File.Delete does not throw when the file is absent, and a file left from an earlier
            // run could otherwise pass the test.
            File.Delete(dosya);
            Ekran.Calistir(() =>
            {
                frmAna ana = AnaPencere(0);
                // The caption carries ğ, Ü, ı and I, to check that non-ASCII letters survive the
                // RTF export.
                Ekran.Alan<DevExpress.XtraGrid.Columns.GridColumn>(ana, "gridColumnUnvan").Caption = "Iğdır Şubesi Ünvanı";
                // The shipments tab lays its columns out even when its query fails.
                Ekran.Alan<TabControl>(ana, "tabControl1").SelectedIndex = 3;
                // Mono's save dialog: the file's name goes in its name box, then Save.
                System.Windows.Forms.Timer kaydet = new System.Windows.Forms.Timer { Interval = 100 };
                kaydet.Tick += delegate
                {
                    // The timer polls until the modal dialog captioned "Save As" exists, then
                    // stops so it fills the dialog only once.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Text == "Save As");
                    if (dialog == null) return;
                    kaydet.Stop();
                    // The name box is the combo that is still empty.
                    dialog.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = dosya;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                kaydet.Start();
                // PerformClick returns only after the modal dialog has closed, so the file can be
                // read right away.
                Ekran.Alan<Button>(ana, "btnRTF").PerformClick();
                using (RichTextBox okunan = new RichTextBox())
                {
                    okunan.Rtf = File.ReadAllText(dosya);
                    // The header row is the first line, with the column captions joined by tabs.
                    Assert.Equal("Sipariş No\tSipariş Tarihi\tFatura No\tFatura Tarihi\tMüşteri Kodu\tIğdır Şubesi Ünvanı", okunan.Text.Split('\n')[0]);
                }
            });
        }

        [Fact]
        public void YetkisizKullaniciyaYonetimPencereleriAcilmaz()
        {
            Ekran.Calistir(() =>
            {
                frmAna ana = AnaPencere(0);
                foreach (string oge in new[] { "terminalTanımlarıToolStripMenuItem", "yetkilendirmelerToolStripMenuItem", "etiketBasınİşlemleriToolStripMenuItem", "partiLotTanımlarıToolStripMenuItem" })
                    Ekran.Alan<ToolStripMenuItem>(ana, oge).PerformClick();
                Ekran.Bekle(300);
                // With SUPERVISOR at 0, none of the four items leaves any window open, not even a
                // message box.
                Assert.Equal(new[] { ana }, Application.OpenForms.Cast<Form>().ToArray());
            });
        }
    }
}
