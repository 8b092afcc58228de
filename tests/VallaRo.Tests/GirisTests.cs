using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VallaRo.Tests
{
    public class GirisTests
    {
        [Fact]
        public void BaslangicGirisEkraniniAcarVeUlasilamayanVeritabanindaPrograminMesajiniVerir()
        {
            Ekran.Calistir(() =>
            {
                // Written before frmGiris is built so its constructor or Load reads the
                // unreachable connection. SIRKET is the database named in that string.
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "norvelia.ini"), Ekran.UlasilamayanVeritabani + "\n");
                Ekran.Mesajlar.Clear();
                frmGiris giris = new frmGiris();
                giris.Show();
                Ekran.Bekle(300);
                Assert.True(giris.Visible);
                Assert.Equal("SIRKET", frmGiris.veriTabaniAdi);

                Ekran.Alan<TextBox>(giris, "txtKullaniciAdi").Text = "mbt";
                Ekran.Alan<TextBox>(giris, "txtSifre").Text = "00";
                // The click makes the connection attempt itself. Bekle then lets the resulting
                // message box be shown and answered.
                Ekran.Alan<Button>(giris, "btnGiris").PerformClick();
                Ekran.Bekle();
                Assert.Contains(Ekran.Mesajlar, m => m.StartsWith("Veritabanına bağlanılamadı"));
                // The login failed, so the main window must not be visible.
                Assert.False(Ekran.Acik<frmAna>());
            });
        }

        [Fact]
        public void GirisArkasindakiPencerelerAcilir()
        {
            Ekran.Calistir(() =>
            {
                frmGiris.connString = Ekran.UlasilamayanVeritabani;
                frmGiris.webServiceUrl = "http://127.0.0.1:1/WSOtomasyonV16V2/WebService.asmx";
                Ekran.Mesajlar.Clear();
                new frmKullanicilar().Show();
                Ekran.Bekle();
                Assert.True(Ekran.Acik<frmKullanicilar>());
                // frmKullanicilar catches its own failure and reports it in a message box rather
                // than throwing.
                Assert.Contains("MBTKULLANICILAR listelenemiyor", Ekran.Mesajlar);

                // These two open their Load straight onto the database with no catch of their own:
                // the window is laid out, points its proxy at the login's service address and
                // reaches the connection, whose SqlException ends the Load.
                Form[] formlar = { new frmDepoKesinlestirme(), new frmSayimDuzeltme() };
                foreach (Form form in formlar)
                {
                    // cmbDepo already exists before Show, so it is built in the constructor.
                    Assert.NotNull(Ekran.Alan<ComboBox>(form, "cmbDepo"));
                    // Only SqlException is expected here, and anything else fails the test.
                    try { form.Show(); } catch (System.Data.SqlClient.SqlException) { }
                    // The proxy's Url is set before the connection fails, so it survives the
                    // failed Load.
                    Assert.Equal(frmGiris.webServiceUrl, Ekran.Alan<WSOtomasyon.WebService>(form, "ws").Url);
                }
            });
        }
    }
}
