using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using WS;
using Xunit;

namespace DalreTix.Tests
{
    // More WS screens' own handlers, on a screen that is built but not shown; the web service is the
    // login tests' SOAP responder on 127.0.0.1, or one here that also keeps each request's SQL.
    [Collection("Ekranlar")]
    public class WsEkranBTests
    {
        static object Cagir(object nesne, string uye, params object[] a) => DalreTixEkranTests.Cagir(nesne, uye, a);
        static T Alan<T>(object nesne, string ad) => DalreTixEkranTests.Alan<T>(nesne, ad);
        const BindingFlags Uye = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        static void AlanYaz(object nesne, string ad, object deger) => nesne.GetType().GetField(ad, Uye).SetValue(nesne, deger);

        static void Servis(object ekran, string url)
        {
            object ws = Alan<object>(ekran, "ws");
            ws.GetType().GetProperty("Url").SetValue(ws, url);
        }

        // A DataSet answer as the web service writes it: one table of the given columns and rows.
        static string Tablo(string ad, string[] kolonlar, params object[][] satirlar)
        {
            var ds = new DataSet("NewDataSet");
            var t = ds.Tables.Add(ad);
            foreach (string k in kolonlar) t.Columns.Add(k);
            foreach (object[] s in satirlar) t.Rows.Add(s);
            ds.AcceptChanges();
            var yazi = new StringWriter();
            new System.Xml.Serialization.XmlSerializer(typeof(DataSet)).Serialize(yazi, ds);
            var belge = new XmlDocument();
            belge.LoadXml(yazi.ToString());
            return belge.DocumentElement.InnerXml;
        }

        // Answers each SOAP call by its action name, as the login tests' responder does, and keeps the
        // sql argument of each sqlCalistir call.
        class SqlKayitliServis : IDisposable
        {
            readonly HttpListener dinleyici = new HttpListener();
            public readonly string Url;
            public readonly List<string> Sqller = new List<string>();
            public SqlKayitliServis(int port, Dictionary<string, string> cevaplar)
            {
                Url = "http://127.0.0.1:" + port + "/WSOtomasyonV16V2/WebService.asmx";
                dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/");
                dinleyici.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            var c = dinleyici.GetContext();
                            string islem = (c.Request.Headers["SOAPAction"] ?? "").Trim('"').Replace("http://tempuri.org/", "");
                            var istek = new XmlDocument();
                            using (var okuyucu = new StreamReader(c.Request.InputStream)) istek.LoadXml(okuyucu.ReadToEnd());
                            var sql = istek.GetElementsByTagName("sql", "http://tempuri.org/");
                            if (islem == "sqlCalistir" && sql.Count > 0) lock (Sqller) Sqller.Add(sql[0].InnerText);
                            string govde = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                                + "<t:" + islem + "Response xmlns:t=\"http://tempuri.org/\"><t:" + islem + "Result>" + cevaplar[islem]
                                + "</t:" + islem + "Result></t:" + islem + "Response></soap:Body></soap:Envelope>";
                            byte[] b = Encoding.UTF8.GetBytes(govde);
                            c.Response.ContentType = "text/xml; charset=utf-8";
                            c.Response.ContentLength64 = b.Length;
                            c.Response.OutputStream.Write(b, 0, b.Length);
                            c.Response.Close();
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }
            public void Dispose() { dinleyici.Close(); }
        }

        [Fact]
        public void TahsilatGelenMusterininTemsilcisiSecilir()
        {
            var cevaplar = new Dictionary<string, string>
            {
                ["CariPersonelleri"] = Tablo("CARI_PERSONEL_TANIMLARI", new[] { "cari_per_kod", "cari_per_tam_adi" },
                    new object[] { "P1", "Ali" }, new object[] { "P2", "Veli" }),
                ["cariTemsilciKodu"] = "P2",
                ["SorumlulukMerkezleri"] = Tablo("SORUMLULUK_MERKEZLERI", new[] { "som_kod", "som_isim" }),
                ["SablonlarTipineGore"] = Tablo("SABLONLAR", new[] { "DOSYAADI" }),
                ["YazicilariListele"] = Tablo("YAZICILAR", new[] { "YAZICI" }),
                ["SonTahsilatEvrakNo"] = "4",
                ["MusteriBakiye"] = "0",
                ["DataSetDondur"] = Tablo("CARI_HESAP_HAREKETLERI", new[] { "cha_Guid", "cha_cinsi", "cha_meblag", "cha_kasa_hizkod", "cha_d_cins", "cha_kod" }),
            };
            using (var servis = new GirisTests.SahteServis(19021, cevaplar))
            {
                string url = frmTerminalGiris.WebServisUrl;
                frmTerminalGiris.WebServisUrl = servis.Url;
                frmTerminalTahsilat.gelenMusteriKodu = "C1";
                var hatalar = new List<Exception>();
                string plasiyer = null;
                try
                {
                    WsEkranTests.Calistir(() =>
                    {
                        using (var ekran = new frmTerminalTahsilat())
                        {
                            Cagir(ekran, "frmTerminalTahsilat_Load", ekran, EventArgs.Empty);
                            plasiyer = (string)Alan<ComboBox>(ekran, "cmbPlasiyer").SelectedItem;
                        }
                    }, hatalar);
                }
                finally
                {
                    frmTerminalGiris.WebServisUrl = url;
                    frmTerminalTahsilat.gelenMusteriKodu = "";
                }
                Assert.Empty(hatalar);
                Assert.Equal("P2;Veli", plasiyer);
            }
        }

        [Fact]
        public void StokNeredeAdresGirilinceSadeceOAdresListelenir()
        {
            string[] kolonlar = { "PARTIKODU", "LOTNO", "SKT", "ADRESKODU", "AdrestekiMiktar", "sto_kod", "BEDENKODU", "BEDENNUMARASI", "BARKODTEK" };
            var cevaplar = new Dictionary<string, string>
            {
                ["StokDinamikDepoHangiAdreslerdeKimulatif"] = Tablo("ADRESLER", kolonlar,
                    new object[] { "", "0", "", "B9", "3", "STK1", "", "", "" }, new object[] { "", "0", "", "A1", "2", "STK1", "", "", "" }),
                ["StokDinamikDepoAdresteNelerVarKimulatif"] = Tablo("ADRESLER", kolonlar,
                    new object[] { "", "0", "", "A1", "2", "STK1", "", "", "" }),
            };
            using (var servis = new GirisTests.SahteServis(19022, cevaplar))
            {
                string depo = WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo;
                WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = "1";
                var hatalar = new List<Exception>();
                var adresler = new List<string>();
                try
                {
                    WsEkranTests.Calistir(() =>
                    {
                        using (var ekran = new WS.DinamikDepo.frmTerminalStokNerede())
                        {
                            Servis(ekran, servis.Url);
                            Alan<TextBox>(ekran, "txtStokKodu").Text = "STK1";
                            Alan<TextBox>(ekran, "txtDinamikDepoStokKodu").Text = "STK1";
                            Alan<TextBox>(ekran, "txtAdresKodu").Text = "A1";
                            Cagir(ekran, "AdrestekiMiktarlariListele");
                            foreach (ListViewItem s in Alan<ListView>(ekran, "lvListeAdres").Items) adresler.Add(s.SubItems[3].Text);
                        }
                    }, hatalar);
                }
                finally
                {
                    WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = depo;
                }
                Assert.Empty(hatalar);
                Assert.Equal(new[] { "A1" }, adresler);
            }
        }

        [Fact]
        public void IrsaliyeETicaretMiktarDegisinceTutarVeVergiDeDegisir()
        {
            // a line of 2 boxes of 12, shown as 2; the user makes it 3 boxes
            string dosya = DalreTixEkranTests.YeniVeritabani(
                "CREATE TABLE STOK_HAREKETLERI (sth_Guid nvarchar(40), sth_miktar float, sth_tutar float, sth_vergi float)",
                "INSERT INTO STOK_HAREKETLERI VALUES ('G1', 24, 240, 43.2)");
            var cevaplar = new Dictionary<string, string>
            {
                ["stokKolonOku"] = "0",
                ["sqlCalistir"] = "true",
                ["StokHarGetir"] = Tablo("STOK_HAREKETLERI", new[] { "sth_RECno" }),
            };
            using (var servis = new SqlKayitliServis(19023, cevaplar))
            {
                var hatalar = new List<Exception>();
                WsEkranTests.Calistir(() =>
                {
                    using (var ekran = new frmTerminalIrsaliyeETicaret())
                    {
                        Servis(ekran, servis.Url);
                        AlanYaz(ekran, "secilenGuid", "G1");
                        AlanYaz(ekran, "secilenSatirStokKodu", "STK1");
                        AlanYaz(ekran, "secilenMiktar", "2");
                        Alan<TextBox>(ekran, "txtYeniMiktar").Text = "3";
                        Cagir(ekran, "btnMiktarDegistir_Click", ekran, EventArgs.Empty);
                    }
                }, hatalar);
                Assert.Empty(hatalar);
                using (var baglanti = new SqlCeConnection("Data Source=" + dosya))
                {
                    baglanti.Open();
                    lock (servis.Sqller)
                        new SqlCeCommand(servis.Sqller.Find(s => s.StartsWith("UPDATE STOK_HAREKETLERI")), baglanti).ExecuteNonQuery();
                    SqlCeDataReader satir = new SqlCeCommand("SELECT sth_miktar, sth_tutar, sth_vergi FROM STOK_HAREKETLERI", baglanti).ExecuteReader();
                    Assert.True(satir.Read());
                    Assert.Equal(36.0, Convert.ToDouble(satir["sth_miktar"]), 6);
                    Assert.Equal(360.0, Convert.ToDouble(satir["sth_tutar"]), 6);
                    Assert.Equal(64.8, Convert.ToDouble(satir["sth_vergi"]), 6);
                    satir.Close();
                }
            }
        }
    }
}
