/*
 * xUnit tests check three behaviours: the license check rejects numbers that don't match, the
 * setup key generator builds dash-separated groups from a fixed alphabet, and two label-printing
 * handlers on the main form show a "BILGI : " message when the database can't be reached.
 */
using System;
using System.Linq;
using Xunit;

namespace VallaRo.Tests
{
    public class KuralTests
    {
        [Fact]
        public void TutmayanLisansNumarasiReddedilir()
        {
            // An empty license number and a plain text one must both be rejected for the same
            // firm, date and count.
            Assert.False(Islemler.lisansKontrol("FIRMA", new DateTime(2024, 11, 2), 1, ""));
            Assert.False(Islemler.lisansKontrol("FIRMA", new DateTime(2024, 11, 2), 1, "FIRMA-2024"));
        }

        [Fact]
        public void KurulumAnahtariBeserliGruplardanOlusur()
        {
            // 25 characters in groups of 5 should give 5 groups joined by four dashes.
            string anahtar = frmKurulum.CDKEY(25, 5);
            string[] gruplar = anahtar.Split('-');
            Assert.Equal(5, gruplar.Length);
            Assert.All(gruplar, g => Assert.Equal(5, g.Length));
            Assert.All(anahtar.Replace("-", ""), c => Assert.Contains(c, "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345678"));
        }

        [Fact]
        public void SevkiyatEtiketiYazdirilamayincaHataGosterilir()
        {
            Ekran.Calistir(() =>
            {
                // The connection string points at an unreachable database, so printing the label
                // fails.
                frmGiris.connString = Ekran.UlasilamayanVeritabani;
                frmAna ana = new frmAna();
                // Clearing here drops messages raised while building the form, so only the
                // handler's message is checked.
                Ekran.Mesajlar.Clear();
                Ekran.Cagir(ana, "EtiketYazDevexSevkiyat");
                Assert.Contains(Ekran.Mesajlar, m => m.StartsWith("BILGI : "));
            });
        }

        [Fact]
        public void EtiketYazdirilamayincaHataGosterilir()
        {
            Ekran.Calistir(() =>
            {
                // Same setup as the shipment label test, for the handler that prints labels
                // defined in the system.
                frmGiris.connString = Ekran.UlasilamayanVeritabani;
                frmAna ana = new frmAna();
                Ekran.Mesajlar.Clear();
                Ekran.Cagir(ana, "EtiketYazDevexSistemeTanimliOlanlar");
                Assert.Contains(Ekran.Mesajlar, m => m.StartsWith("BILGI : "));
            });
        }
    }
}
