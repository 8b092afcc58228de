using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace VallaRo.Tests
{
    public class KuralTests
    {
        [Fact]
        public void LisansNumarasiSirketTarihVeDinamikDepodanHesaplanir()
        {
            string anahtar = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("FIRMA" + "2" + "11" + "2024" + "1"));
            Assert.True(Islemler.lisansKontrol("FIRMA", new DateTime(2024, 11, 2), 1, anahtar));
            Assert.False(Islemler.lisansKontrol("FIRMA", new DateTime(2024, 11, 2), 0, anahtar));
            Assert.False(Islemler.lisansKontrol("BASKA", new DateTime(2024, 11, 2), 1, anahtar));
        }

        [Theory]
        [InlineData("12,5", 2, "12,50")]
        [InlineData("1,239", 2, "1,23")]
        [InlineData("7", 2, "7,00")]
        public void SayiCevirVirguldenSonrasiniKeser(string sayi, int uzunluk, string beklenen)
        {
            MethodInfo sayiCevir = typeof(Islemler).Assembly.GetType("VallaRo.clsGuncelle").GetMethod("sayiCevir");
            Assert.Equal(beklenen, sayiCevir.Invoke(null, new object[] { sayi, uzunluk }));
        }

        [Fact]
        public void KurulumAnahtariBeserliGruplardanOlusur()
        {
            string anahtar = frmKurulum.CDKEY(25, 5);
            string[] gruplar = anahtar.Split('-');
            Assert.Equal(5, gruplar.Length);
            Assert.All(gruplar, g => Assert.Equal(5, g.Length));
            Assert.All(anahtar.Replace("-", ""), c => Assert.Contains(c, "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345678"));
        }
    }
}
