using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VallaRo.Tests
{
    public class YeniPencereTests
    {
        [Fact]
        public void LisansPenceresiGecersizVeDemoLisansiKaydetmez()
        {
            Ekran.Calistir(() =>
            {
                frmGiris.connString = Ekran.UlasilamayanVeritabani;
                frmLisans lisans = new frmLisans();
                lisans.Show();
                DateTime tarih = new DateTime(2024, 11, 2);
                // A fixed date keeps the outcome independent of today's date.
                Ekran.Alan<DateTimePicker>(lisans, "dtLisansTarihi").Value = tarih;
                Ekran.Alan<CheckBox>(lisans, "chkDinamikDepo").Checked = true;
                // Both codes must end in the same single message.
                foreach (string sirketKodu in new[] { "FIRMA", "DEMO" })
                {
                    Ekran.Alan<TextBox>(lisans, "txtSirketKodu").Text = sirketKodu;
                    // Neither number is a key: FIRMA's fails the comparison, DEMO is refused by its code.
                    Ekran.Alan<TextBox>(lisans, "txtLisansNo").Text = "YANLIS";
                    // Mesajlar is cleared on each pass, so every code is checked on its own
                    // messages.
                    Ekran.Mesajlar.Clear();
                    Ekran.Alan<Button>(lisans, "btnKaydet").PerformClick();
                    Ekran.Bekle(500);
                    Assert.Equal(new[] { "Lisans numarası geçersiz." }, Ekran.Mesajlar);
                }
            });
        }

        [Fact]
        public void KurulumVeritabaniAdiminaKadarIlerler()
        {
            Ekran.Calistir(() =>
            {
                frmGiris.connString = Ekran.UlasilamayanVeritabani;
                frmKurulum kurulum = new frmKurulum();
                kurulum.Show();
                // Load looks for norvelia.ini beside the test host, so the company box is filled here too.
                string[] kutular = { "txtFirmaAdi", "txtVergiDairesi", "txtVergiNumarasi", "txtEPosta", "txtTelefon", "txtUlke", "txtSehir", "txtSirketAdi" };
                // These values are parallel to kutular, in the same order.
                string[] degerler = { "Firma A.Ş.", "Kadıköy", "1234567890", "bilgi@firma.com.tr", "02161234567", "Türkiye", "İstanbul", "SIRKET" };
                for (int i = 0; i < kutular.Length; i++)
                    Ekran.Alan<TextBox>(kurulum, kutular[i]).Text = degerler[i];
                // Setup writes its tables and its list, then indexes the documents on a connection
                // of its own, which SQL Server's absence ends.
                Assert.Throws<SqlException>(() => Ekran.Alan<Button>(kurulum, "btnLisansNumarasiAl").PerformClick());
                // The last row of lvListe is the login hint, which shows that the steps before the
                // indexing ran. SubItems[1] is its second column.
                Assert.Equal("Kullanıcı Adı: mbt şifre : 00 ile giriş yapabilirsiniz.", Ekran.Alan<ListView>(kurulum, "lvListe").Items.Cast<ListViewItem>().Last().SubItems[1].Text);
            });
        }

        [Fact]
        public void TalepGonderilemeyinceMesajVerir()
        {
            Ekran.Calistir(() =>
            {
                // Nothing listens on port 1, so sending fails and the window reports it.
                frmGiris.webServiceUrl = "http://127.0.0.1:1/WSOtomasyonV16V2/WebService.asmx";
                frmTalepIstekGonder talep = new frmTalepIstekGonder();
                talep.Show();
                Ekran.Alan<TextBox>(talep, "txtKonu").Text = "Etiket";
                Ekran.Alan<TextBox>(talep, "txtMesaj").Text = "Yazıcı basmıyor";
                Ekran.Mesajlar.Clear();
                Ekran.Alan<Button>(talep, "btnGonder").PerformClick();
                Ekran.Bekle(500);
                Assert.Equal(new[] { "Talebiniz gönderilemedi. İnternet bağlantınızı kontrol ediniz." }, Ekran.Mesajlar);
            });
        }

        [Fact]
        public void SerbestRaporSecimlerdenSorguKurar()
        {
            Ekran.Calistir(() =>
            {
                frmGiris.connString = Ekran.UlasilamayanVeritabani;
                frmSerbestRaporDizayn dizayn = new frmSerbestRaporDizayn();
                dizayn.Show();
                ListBox tablolar = Ekran.Alan<ListBox>(dizayn, "lstEklenenTablolar");
                // Tables and columns are added directly, since the unreachable database cannot
                // supply them.
                tablolar.Items.AddRange(new object[] { "STOKLAR", "SIPARISLER" });
                tablolar.SelectedIndex = 0;
                ListBox kolonlar = Ekran.Alan<ListBox>(dizayn, "lstKolonlar");
                kolonlar.Items.Add("sto_kod");
                kolonlar.SelectedIndex = 0;
                // The handler is called twice, yet the expected query lists sto_kod only once.
                Ekran.Cagir(dizayn, "lstKolonlar_DoubleClick", dizayn, EventArgs.Empty);
                Ekran.Cagir(dizayn, "lstKolonlar_DoubleClick", dizayn, EventArgs.Empty);
                Ekran.Alan<ComboBox>(dizayn, "cmbTablolar1").Text = "STOKLAR.sto_kod";
                Ekran.Alan<ComboBox>(dizayn, "cmbTablolar2").Text = "SIPARISLER.sip_stok_kod";
                // The equality joins the two combo texts into the WHERE clause after "1=1 AND".
                Ekran.Cagir(dizayn, "btnKolonEsittir_Click", dizayn, EventArgs.Empty);
                Ekran.Cagir(dizayn, "btnGrupla_Click", dizayn, EventArgs.Empty);
                Ekran.Cagir(dizayn, "btnOrderByDesc_Click", dizayn, EventArgs.Empty);
                Ekran.Cagir(dizayn, "btnSorguGoster_Click", dizayn, EventArgs.Empty);
                // This is an exact comparison, so the double spaces after WHERE and before GROUP
                // BY are part of the expected text.
                Assert.Equal("SET DATEFORMAT ymd SELECT STOKLAR.sto_kod FROM STOKLAR,SIPARISLER WHERE  1=1 AND STOKLAR.sto_kod=SIPARISLER.sip_stok_kod  GROUP BY STOKLAR.sto_kod ORDER BY STOKLAR.sto_kod DESC",
                    Ekran.Alan<TextBox>(dizayn, "txtOnIzleme").Text);
            });
        }

        [Fact]
        public void YetkisizKullaniciPartiLotKartiSilemez()
        {
            Ekran.Calistir(() =>
            {
                // Both flags are zeroed, so neither supervisor rights nor the deletion right allow
                // the delete.
                KullaniciYetkileri.SUPERVISOR = 0;
                KullaniciYetkileri.PARTI_LOT_KARTI_SILME = 0;
                frmPartiLotKartlari kartlar = new frmPartiLotKartlari();
                kartlar.Show();
                Ekran.Mesajlar.Clear();
                Ekran.Alan<Button>(kartlar, "btnSil").PerformClick();
                Ekran.Bekle(500);
                Assert.Equal(new[] { "Parti lot kartı silme yetkiniz yok." }, Ekran.Mesajlar);
            });
        }
    }
}
