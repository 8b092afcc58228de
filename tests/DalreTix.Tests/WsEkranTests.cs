using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WS;
using Xunit;

namespace DalreTix.Tests
{
    // WS screens' own handlers, called on a screen that is built but not shown; the web service is the
    // login tests' SOAP responder on 127.0.0.1, which notes each action it is asked.
    [Collection("Ekranlar")]
    public class WsEkranTests
    {
        static object Cagir(object nesne, string uye, params object[] a) => DalreTixEkranTests.Cagir(nesne, uye, a);
        static T Alan<T>(object nesne, string ad) => DalreTixEkranTests.Alan<T>(nesne, ad);
        const BindingFlags Uye = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        // Runs ac on an STA thread; a timer notes each message box's text and answers it with its
        // first button. Exceptions of ac go into hatalar.
        internal static List<string> Calistir(Action ac, List<Exception> hatalar)
        {
            var mesajlar = new List<string>();
            var th = new Thread(() =>
            {
                var t = new System.Windows.Forms.Timer { Interval = 100 };
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        var metin = f.GetType().GetField("msgbox_text", Uye);
                        if (metin == null) continue;
                        mesajlar.Add((string)metin.GetValue(f));
                        ((Button[])f.GetType().GetField("buttons", Uye).GetValue(f))[0].PerformClick();
                    }
                };
                t.Start();
                try { ac(); } catch (Exception ex) { hatalar.Add(ex is TargetInvocationException ? ex.InnerException : ex); }
                t.Stop();
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            return mesajlar;
        }

        // Points the screen's own web service client at url, as its Load does with the login's address.
        static void Servis(object ekran, string url)
        {
            object ws = Alan<object>(ekran, "ws");
            ws.GetType().GetProperty("Url").SetValue(ws, url);
        }

        static void AlanYaz(object nesne, string ad, object deger) => nesne.GetType().GetField(ad, Uye).SetValue(nesne, deger);

        [Fact]
        public void FasonFifoHizliEklemeKoliNoBozuksaHareketKaydedilmez()
        {
            var cevaplar = new Dictionary<string, string>
            {
                ["StokHarEvrakSatirNo"] = "0",
                ["kdvOraniOku"] = "18",
                ["StokHarKaydet"] = "<string>9B1D</string><string>0</string><string>OK</string>",
                ["AdresYerlesimKaydet"] = "true",
                ["EvraktaOkutulanSatirSayisi"] = "1",
            };
            using (var servis = new GirisTests.SahteServis(18961, cevaplar))
            {
                var hatalar = new List<Exception>();
                Calistir(() =>
                {
                    using (var ekran = new FrmTerminalFasonGirisCikis())
                    {
                        Servis(ekran, servis.Url);
                        Alan<TextBox>(ekran, "txtStokKodu").Text = "STK1";
                        Alan<TextBox>(ekran, "txtEvrakSeri").Text = "F";
                        Alan<TextBox>(ekran, "txtEvrakSira").Text = "7";
                        Alan<TextBox>(ekran, "txtMiktar").Text = "12";
                        Alan<TextBox>(ekran, "txtFiyat").Text = "2";
                        // the box number field after the operator pressed its minus key
                        Alan<TextBox>(ekran, "txtKoliNo").Text = "-";
                        Cagir(ekran, "EkleFifoHizli");
                    }
                }, hatalar);
                Assert.IsType<FormatException>(Assert.Single(hatalar));
                lock (servis.Istenen)
                    Assert.DoesNotContain("StokHarKaydet", servis.Istenen);
            }
        }

        [Fact]
        public void FasonSatirEklemeKoliNoBozuksaHareketKaydedilmez()
        {
            var cevaplar = new Dictionary<string, string>
            {
                ["stokKolonOku"] = "0",
                ["parametreDegerOku"] = "",
                ["StokHarEvrakSatirNo"] = "0",
                ["IsEmriProjeKoduGetir"] = "",
                ["kdvOraniOku"] = "18",
                ["StokHarKaydetIsEmriBaglantili"] = "<string>9B1D</string><string>0</string><string>1</string>",
                ["AdresYerlesimKaydet"] = "true",
                ["EvraktaOkutulanSatirSayisi"] = "1",
            };
            using (var servis = new GirisTests.SahteServis(18962, cevaplar))
            {
                string url = frmTerminalGiris.WebServisUrl, gc = FrmTerminalFasonGirisCikis.girisCikisTipi;
                bool dinamik = frmTerminalGiris.dinamikDepoAktif;
                frmTerminalGiris.WebServisUrl = servis.Url;
                FrmTerminalFasonGirisCikis.girisCikisTipi = "G";
                frmTerminalGiris.dinamikDepoAktif = false;
                var hatalar = new List<Exception>();
                try
                {
                    Calistir(() =>
                    {
                        using (var ekran = new FrmTerminalFasonGirisCikis())
                        {
                            Servis(ekran, servis.Url);
                            AlanYaz(ekran, "stokBulundumu", true);
                            Alan<TextBox>(ekran, "txtStokKodu").Text = "STK1";
                            Alan<TextBox>(ekran, "txtEvrakSeri").Text = "F";
                            Alan<TextBox>(ekran, "txtEvrakSira").Text = "7";
                            Alan<TextBox>(ekran, "txtMusteriKodu").Text = "C1";
                            Alan<TextBox>(ekran, "txtIsEmriNo").Text = "IE1";
                            // the depot its Load would have chosen (its change handler, which asks for printers, left out)
                            var depo = Alan<ComboBox>(ekran, "cmbDepo");
                            depo.SelectedIndexChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), ekran, "cmbDepo_SelectedIndexChanged");
                            depo.Items.Add("1;MERKEZ");
                            depo.SelectedIndex = 0;
                            AlanYaz(ekran, "islemYapilanDepoNo", 1);
                            Alan<TextBox>(ekran, "txtMiktar").Text = "12";
                            Alan<TextBox>(ekran, "txtFiyat").Text = "2";
                            Alan<TextBox>(ekran, "txtKoliNo").Text = "-";
                            Cagir(ekran, "Ekle");
                        }
                    }, hatalar);
                }
                finally
                {
                    frmTerminalGiris.WebServisUrl = url;
                    FrmTerminalFasonGirisCikis.girisCikisTipi = gc;
                    frmTerminalGiris.dinamikDepoAktif = dinamik;
                }
                Assert.IsType<FormatException>(Assert.Single(hatalar));
                lock (servis.Istenen)
                    Assert.DoesNotContain("StokHarKaydetIsEmriBaglantili", servis.Istenen);
            }
        }

        [Fact]
        public void ReceteliVirmanKoliNoBozuksaHareketKaydedilmez()
        {
            var cevaplar = new Dictionary<string, string>
            {
                ["StokHarMiktarToplam"] = "0",
                ["parametreDegerOku"] = "",
                ["StokHarEvrakSatirNo"] = "0",
                ["StokSatisFiyati"] = "2",
                ["StokHarKaydet"] = "<string>9B1D</string><string>0</string><string>OK</string>",
                ["AdresYerlesimKaydet"] = "true",
            };
            using (var servis = new GirisTests.SahteServis(18963, cevaplar))
            {
                string url = frmTerminalGiris.WebServisUrl, gc = frmTerminalStokVirmanReceteli.girisCikisTipi;
                bool dinamik = frmTerminalGiris.dinamikDepoAktif, adres = frmTerminalGiris.adresYerlesimKaydet;
                frmTerminalGiris.WebServisUrl = servis.Url;
                frmTerminalStokVirmanReceteli.girisCikisTipi = "G";
                frmTerminalGiris.dinamikDepoAktif = false;
                frmTerminalGiris.adresYerlesimKaydet = true;
                var hatalar = new List<Exception>();
                try
                {
                    Calistir(() =>
                    {
                        using (var ekran = new frmTerminalStokVirmanReceteli())
                        {
                            Servis(ekran, servis.Url);
                            AlanYaz(ekran, "stokBulundumu", true);
                            AlanYaz(ekran, "stokBulundumu2", true);
                            AlanYaz(ekran, "urunRecetlimi", true);
                            var recete = new System.Data.DataSet();
                            var t = recete.Tables.Add("URUN_RECETELERI");
                            t.Columns.Add("rec_tuketim_kod"); t.Columns.Add("rec_tuketim_miktar");
                            t.Rows.Add("HAM1", "10");
                            AlanYaz(ekran, "dsRecetesiVarmi", recete);
                            Alan<TextBox>(ekran, "txtEvrakSeri").Text = "V";
                            Alan<TextBox>(ekran, "txtEvrakSira").Text = "3";
                            Alan<TextBox>(ekran, "txtStokKodu").Text = "MAMUL1";
                            Alan<TextBox>(ekran, "txtStokKodu2").Text = "HAM1";
                            var depo = Alan<ComboBox>(ekran, "cmbDepo");
                            depo.Items.Add("1;MERKEZ");
                            depo.SelectedIndex = 0;
                            Alan<TextBox>(ekran, "txtMiktar").Text = "1";
                            Alan<TextBox>(ekran, "txtMiktar2").Text = "4";
                            Alan<TextBox>(ekran, "txtKoliNo").Text = "1";
                            Alan<TextBox>(ekran, "txtKoliNo2").Text = "-";
                            Cagir(ekran, "Ekle");
                        }
                    }, hatalar);
                }
                finally
                {
                    frmTerminalGiris.WebServisUrl = url;
                    frmTerminalStokVirmanReceteli.girisCikisTipi = gc;
                    frmTerminalGiris.dinamikDepoAktif = dinamik;
                    frmTerminalGiris.adresYerlesimKaydet = adres;
                }
                Assert.IsType<FormatException>(Assert.Single(hatalar));
                lock (servis.Istenen)
                    Assert.DoesNotContain("StokHarKaydet", servis.Istenen);
            }
        }

        [Fact]
        public void StokRezervasyonListesiYetkisizIncelemedeMesajVerir()
        {
            int guncelleme = Terminal_KullaniciYetkileri.STOK_REZERVASYON_GUNCELLEME, supervisor = Terminal_KullaniciYetkileri.SUPERVISOR;
            Terminal_KullaniciYetkileri.STOK_REZERVASYON_GUNCELLEME = 0;
            Terminal_KullaniciYetkileri.SUPERVISOR = 0;
            try
            {
                var hatalar = new List<Exception>();
                var mesajlar = Calistir(() =>
                {
                    using (var ekran = new frmTerminalStokRezervasyonListesi())
                    {
                        Servis(ekran, "http://127.0.0.1:9/WSOtomasyonV16V2/WebService.asmx");
                        AlanYaz(ekran, "secilenSatirID", "5");
                        Cagir(ekran, "btnSecveDevamEt_Click", ekran, EventArgs.Empty);
                    }
                }, hatalar);
                Assert.Empty(hatalar);
                Assert.Equal(new[] { "STOK_REZERVASYON_GUNCELLEME Yetkiniz Yok" }, mesajlar);
            }
            finally
            {
                Terminal_KullaniciYetkileri.STOK_REZERVASYON_GUNCELLEME = guncelleme;
                Terminal_KullaniciYetkileri.SUPERVISOR = supervisor;
            }
        }

        // Production start: after a work order's plan lines (taken from depot 1) are shown, a new
        // search still asks for the work orders of the production depot chosen in the combo (5).
        [Fact]
        public void UretimBaslangicDetaydanSonraAramaSeciliUretimDeposuylaYapilir()
        {
            var ds = new DataSet("NewDataSet");
            var t = ds.Tables.Add("ISEMIRLERI");
            foreach (string k in new[] { "is_Kod", "sto_kod", "sto_isim", "is_Ismi", "is_SiparisNo_Seri", "is_SiparisNo_Sira", "is_ProjeKodu",
                "is_SorumlulukMerkezi", "upl_Guid", "upl_kodu", "upl_depno", "upl_har_tarih", "upl_miktar", "upl_satirno", "TeslimMiktar" })
                t.Columns.Add(k);
            t.Rows.Add("IE1", "MAMUL1", "Mamul", "Is 1", "A", "12", "", "SM1", "9B1D", "HAM1", "1", "2026-01-02", "10", "1", "4");
            ds.AcceptChanges();
            var yazi = new StringWriter();
            new System.Xml.Serialization.XmlSerializer(typeof(DataSet)).Serialize(yazi, ds);
            var belge = new System.Xml.XmlDocument();
            belge.LoadXml(yazi.ToString());
            string tablo = belge.DocumentElement.InnerXml;
            // answers every call with the table above and notes each call's depot argument
            var aranan = new List<string>();
            var dinleyici = new HttpListener();
            dinleyici.Prefixes.Add("http://127.0.0.1:18978/");
            dinleyici.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var c = dinleyici.GetContext();
                        string islem = c.Request.Headers["SOAPAction"].Trim('"').Replace("http://tempuri.org/", "");
                        var istek = new System.Xml.XmlDocument();
                        istek.Load(c.Request.InputStream);
                        if (islem == "IsEmirleriListesiSevkEdilecekler")
                            lock (aranan) aranan.Add(istek.GetElementsByTagName("depoNoUretim")[0].InnerText);
                        byte[] b = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><t:"
                            + islem + "Response xmlns:t=\"http://tempuri.org/\"><t:" + islem + "Result>" + tablo + "</t:" + islem + "Result></t:" + islem + "Response></soap:Body></soap:Envelope>");
                        c.Response.ContentType = "text/xml; charset=utf-8";
                        c.Response.ContentLength64 = b.Length;
                        c.Response.OutputStream.Write(b, 0, b.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            try
            {
                var hatalar = new List<Exception>();
                Calistir(() =>
                {
                    using (var ekran = new frmTerminalKontrolluUretimBaslangic())
                    {
                        Servis(ekran, "http://127.0.0.1:18978/WSOtomasyonV16V2/WebService.asmx");
                        var uretim = Alan<ComboBox>(ekran, "cmbDepo");
                        uretim.Items.Add("1;MERKEZ");
                        uretim.Items.Add("5;URETIM");
                        uretim.SelectedIndex = 1;
                        Cagir(ekran, "btnAra_Click", ekran, EventArgs.Empty);
                        Cagir(ekran, "EvrakDetayYukle", "IE1");
                        Cagir(ekran, "btnAra_Click", ekran, EventArgs.Empty);
                    }
                }, hatalar);
                Assert.Empty(hatalar);
                lock (aranan)
                    Assert.Equal(new[] { "5", "5" }, aranan);
            }
            finally
            {
                dinleyici.Close();
            }
        }
    }
}
