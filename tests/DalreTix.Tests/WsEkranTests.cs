/*
 * Exercises individual handlers of WS screens that are built but never shown, each against a
 * GirisTests.SahteServis on its own port. The screen's service client is pointed at that address,
 * and its private fields are set by reflection. Calistir runs each body on an STA thread and
 * clicks away message boxes, returning their texts. Tests then assert on those texts, on caught
 * exceptions, on which SOAP actions were asked and on values inside the recorded bodies. Static
 * settings are saved, changed and restored in finally blocks, since tests in the Ekranlar
 * collection share them and xUnit runs that collection one test at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using WS;
using Xunit;

namespace DalreTix.Tests
{
    // WS screens' own handlers, called on a screen that is built but not shown; the web service is the
    // login tests' SOAP responder on 127.0.0.1, which notes each action and request it is asked.
    [Collection("Ekranlar")]
    public class WsEkranTests
    {
        /// <summary>
        /// Thin forwarders to the shared reflection helpers.
        /// </summary>
        static object Cagir(object nesne, string uye, params object[] a) => DalreTixEkranTests.Cagir(nesne, uye, a);
        static T Alan<T>(object nesne, string ad) => DalreTixEkranTests.Alan<T>(nesne, ad);
        /// <summary>
        /// Includes static and public members, so AlanYaz can set static fields and Alan can read
        /// public ones.
        /// </summary>
        const BindingFlags Uye = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        // Runs ac on an STA thread; a timer notes each message box's text and answers it with its
        // first button. Exceptions of ac go into hatalar.
        internal static List<string> Calistir(Action ac, List<Exception> hatalar)
        {
            // Filled on the STA thread and read only after Join.
            var mesajlar = new List<string>();
            var th = new Thread(() =>
            {
                var t = new System.Windows.Forms.Timer { Interval = 100 };
                // Unlike the login tests' runner, this one answers every open box in a single tick
                // and leaves other windows alone. It also pumps no messages after ac returns.
                t.Tick += delegate
                {
                    // A copy is iterated, because clicking a box's button closes it and changes
                    // OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        var metin = f.GetType().GetField("msgbox_text", Uye);
                        // A form without msgbox_text is not treated as a message box.
                        if (metin == null) continue;
                        mesajlar.Add((string)metin.GetValue(f));
                        ((Button[])f.GetType().GetField("buttons", Uye).GetValue(f))[0].PerformClick();
                    }
                };
                t.Start();
                // Reflective calls wrap the handler's exception, so the inner one is stored. Tests
                // can then assert on its type, as with FormatException below.
                try { ac(); } catch (Exception ex) { hatalar.Add(ex is TargetInvocationException ? ex.InnerException : ex); }
                // Boxes still open once ac has returned are neither answered nor recorded.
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
            // The screen keeps its own service client in a field named ws. Setting its Url sends
            // the screen's later calls to the given address.
            object ws = Alan<object>(ekran, "ws");
            ws.GetType().GetProperty("Url").SetValue(ws, url);
        }

        /// <summary>
        /// The field is set on the object's runtime type. Because Uye includes Static, a static
        /// field is set the same way, with the object ignored.
        /// </summary>
        static void AlanYaz(object nesne, string ad, object deger) => nesne.GetType().GetField(ad, Uye).SetValue(nesne, deger);

        // A DataSet answer as the web service writes it: one table of the given columns and rows.
        static string Tablo(string ad, string[] kolonlar, params object[][] satirlar)
        {
            // Built like GirisCevaplari's user list: the serialised DataSet without its root
            // element, with AcceptChanges so rows are not pending inserts. With no rows, as in
            // several answers below, the text still carries the table's schema.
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

        [Fact]
        public void FasonFifoHizliEklemeKoliNoBozuksaHareketKaydedilmez()
        {
            // Answers for every action the quick add may reach, StokHarKaydet included, so a
            // request for it would be answered rather than faulted. The test asserts that it is
            // never made.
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
                        // The screen's Load never ran, so only the fields set above carry values.
                        Cagir(ekran, "EkleFifoHizli");
                    }
                }, hatalar);
                // Assert.Single also proves that no other exception was caught.
                Assert.IsType<FormatException>(Assert.Single(hatalar));
                // Locked because the listener thread writes this list.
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
                // Captured so finally can restore them. These statics are read by the screen and
                // shared by every test.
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
                            // Marks the stock as already found, as a successful lookup would.
                            AlanYaz(ekran, "stokBulundumu", true);
                            Alan<TextBox>(ekran, "txtStokKodu").Text = "STK1";
                            Alan<TextBox>(ekran, "txtEvrakSeri").Text = "F";
                            Alan<TextBox>(ekran, "txtEvrakSira").Text = "7";
                            Alan<TextBox>(ekran, "txtMusteriKodu").Text = "C1";
                            Alan<TextBox>(ekran, "txtIsEmriNo").Text = "IE1";
                            // the depot its Load would have chosen (its change handler, which asks for printers, left out)
                            var depo = Alan<ComboBox>(ekran, "cmbDepo");
                            // Removal works because a delegate made for the same target and method
                            // equals the subscribed one.
                            depo.SelectedIndexChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), ekran, "cmbDepo_SelectedIndexChanged");
                            depo.Items.Add("1;MERKEZ");
                            depo.SelectedIndex = 0;
                            // Kept in step with the combo's 1;MERKEZ entry selected above.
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
                // The broken box number stops Ekle with a FormatException before the linked
                // movement is sent.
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
                // Four statics are saved here and restored in finally.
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
                            // Marks the product as having a recipe and supplies it: one
                            // consumption line, HAM1 at 10.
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
                            // The first box number parses and the second is '-', so the failure
                            // comes on the second side. The assert below checks that not even the
                            // first side's movement was sent.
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
            // Zeroing both permission values leaves the user without the update right and without
            // supervisor rights.
            Terminal_KullaniciYetkileri.STOK_REZERVASYON_GUNCELLEME = 0;
            Terminal_KullaniciYetkileri.SUPERVISOR = 0;
            try
            {
                var hatalar = new List<Exception>();
                var mesajlar = Calistir(() =>
                {
                    using (var ekran = new frmTerminalStokRezervasyonListesi())
                    {
                        // Nothing in the test listens at this address. Since the asserts allow no
                        // exception and just one message, the handler must stop at the permission
                        // check.
                        Servis(ekran, "http://127.0.0.1:9/WSOtomasyonV16V2/WebService.asmx");
                        // A chosen row id, so the handler goes on to the permission check.
                        AlanYaz(ekran, "secilenSatirID", "5");
                        Cagir(ekran, "btnSecveDevamEt_Click", ekran, EventArgs.Empty);
                    }
                }, hatalar);
                Assert.Empty(hatalar);
                // Exactly one box, with exactly this text.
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
            // One row whose plan line comes from depot 1 (upl_depno), while the combo below
            // selects production depot 5.
            string tablo = Tablo("ISEMIRLERI", new[] { "is_Kod", "sto_kod", "sto_isim", "is_Ismi", "is_SiparisNo_Seri", "is_SiparisNo_Sira", "is_ProjeKodu",
                "is_SorumlulukMerkezi", "upl_Guid", "upl_kodu", "upl_depno", "upl_har_tarih", "upl_miktar", "upl_satirno", "TeslimMiktar" },
                new object[] { "IE1", "MAMUL1", "Mamul", "Is 1", "A", "12", "", "SM1", "9B1D", "HAM1", "1", "2026-01-02", "10", "1", "4" });
            // The search and the plan lookup both get this same one-row table.
            var cevaplar = new Dictionary<string, string> { ["IsEmirleriListesiSevkEdilecekler"] = tablo, ["UretimMalzemePlanGetirSevkEdilmeyenler"] = tablo };
            using (var servis = new GirisTests.SahteServis(18978, cevaplar))
            {
                var hatalar = new List<Exception>();
                Calistir(() =>
                {
                    using (var ekran = new frmTerminalKontrolluUretimBaslangic())
                    {
                        Servis(ekran, servis.Url);
                        var uretim = Alan<ComboBox>(ekran, "cmbDepo");
                        uretim.Items.Add("1;MERKEZ");
                        uretim.Items.Add("5;URETIM");
                        // Index 1 selects the 5;URETIM entry.
                        uretim.SelectedIndex = 1;
                        Cagir(ekran, "btnAra_Click", ekran, EventArgs.Empty);
                        Cagir(ekran, "EvrakDetayYukle", "IE1");
                        // The second search, after the detail load, is the case under test.
                        Cagir(ekran, "btnAra_Click", ekran, EventArgs.Empty);
                    }
                }, hatalar);
                Assert.Empty(hatalar);
                lock (servis.Istenen)
                    Assert.Equal(new[] { "5", "5" }, servis.Govdeler.Select(g => g.GetElementsByTagName("depoNoUretim")).Where(d => d.Count > 0).Select(d => d[0].InnerText));
            }
        }

        [Fact]
        public void TahsilatGelenMusterininTemsilcisiSecilir()
        {
            // Answers for everything the Load reaches. The tables that only need to exist are
            // empty.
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
                // The customer the screen is opened for. finally sets it back to an empty string.
                frmTerminalTahsilat.gelenMusteriKodu = "C1";
                var hatalar = new List<Exception>();
                string plasiyer = null;
                try
                {
                    Calistir(() =>
                    {
                        using (var ekran = new frmTerminalTahsilat())
                        {
                            // Load is invoked directly, since the screen is never shown.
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
                // cariTemsilciKodu answers P2, so of the two staff rows the combo must select
                // P2's, shown as code;name.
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
                // The depot static is saved and set to 1; finally restores it.
                WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = "1";
                var hatalar = new List<Exception>();
                var adresler = new List<string>();
                try
                {
                    Calistir(() =>
                    {
                        using (var ekran = new WS.DinamikDepo.frmTerminalStokNerede())
                        {
                            Servis(ekran, servis.Url);
                            Alan<TextBox>(ekran, "txtStokKodu").Text = "STK1";
                            Alan<TextBox>(ekran, "txtDinamikDepoStokKodu").Text = "STK1";
                            Alan<TextBox>(ekran, "txtAdresKodu").Text = "A1";
                            Cagir(ekran, "AdrestekiMiktarlariListele");
                            // SubItems[3] is read as the address column of each listed row.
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
            // sqlCalistir only acknowledges. The screen's SQL is kept in the recorded body and run
            // against the local copy below.
            var cevaplar = new Dictionary<string, string>
            {
                ["stokKolonOku"] = "0",
                ["sqlCalistir"] = "true",
                ["StokHarGetir"] = Tablo("STOK_HAREKETLERI", new[] { "sth_RECno" }),
            };
            using (var servis = new GirisTests.SahteServis(19023, cevaplar))
            {
                var hatalar = new List<Exception>();
                Calistir(() =>
                {
                    using (var ekran = new frmTerminalIrsaliyeETicaret())
                    {
                        Servis(ekran, servis.Url);
                        AlanYaz(ekran, "secilenGuid", "G1");
                        AlanYaz(ekran, "secilenSatirStokKodu", "STK1");
                        AlanYaz(ekran, "secilenMiktar", "2");
                        Alan<TextBox>(ekran, "txtYeniMiktar").Text = "3";
                        // Changes the shown quantity from 2 to 3.
                        Cagir(ekran, "btnMiktarDegistir_Click", ekran, EventArgs.Empty);
                    }
                }, hatalar);
                Assert.Empty(hatalar);
                using (var baglanti = new SqlCeConnection("Data Source=" + dosya))
                {
                    baglanti.Open();
                    lock (servis.Istenen)
                        new SqlCeCommand(servis.Govdeler.Select(g => g.GetElementsByTagName("sql")).Where(q => q.Count > 0).Select(q => q[0].InnerText)
                            .First(q => q.StartsWith("UPDATE STOK_HAREKETLERI")), baglanti).ExecuteNonQuery();
                    SqlCeDataReader satir = new SqlCeCommand("SELECT sth_miktar, sth_tutar, sth_vergi FROM STOK_HAREKETLERI", baglanti).ExecuteReader();
                    Assert.True(satir.Read());
                    // A shown 2 becoming 3 is a factor of 1.5: quantity 24 to 36, amount 240 to
                    // 360, tax 43.2 to 64.8.
                    Assert.Equal(36.0, Convert.ToDouble(satir["sth_miktar"]), 6);
                    Assert.Equal(360.0, Convert.ToDouble(satir["sth_tutar"]), 6);
                    Assert.Equal(64.8, Convert.ToDouble(satir["sth_vergi"]), 6);
                    satir.Close();
                }
            }
        }

        [Fact]
        public void DepoGirisCikisMiktarDegisinceSeciliSatirinStokuSorulur()
        {
            // The stokKolonOku answer of 2 is what leads to the refusal message asserted below.
            var cevaplar = new Dictionary<string, string> { ["stokKolonOku"] = "2" };
            using (var servis = new GirisTests.SahteServis(19441, cevaplar))
            {
                var hatalar = new List<Exception>();
                var mesajlar = Calistir(() =>
                {
                    using (var ekran = new frmTerminalDepoGirisCikis())
                    {
                        Servis(ekran, servis.Url);
                        var liste = Alan<ListView>(ekran, "lvListeUstBilgi");
                        // One listed row whose second column is stock STK1.
                        liste.Items.Add(new ListViewItem(new[] { "11", "STK1", "Stok 1", "2", "", "0", "1", "G1" }));
                        liste.Items[0].Selected = true;
                        // The selection handler is invoked directly, so the screen takes in the
                        // selected row.
                        Cagir(ekran, "lvListeUstBilgi_SelectedIndexChanged", ekran, EventArgs.Empty);
                        Alan<TextBox>(ekran, "txtYeniMiktar").Text = "3";
                        Cagir(ekran, "btnMiktarDegistir_Click", ekran, EventArgs.Empty);
                    }
                }, hatalar);
                Assert.Empty(hatalar);
                lock (servis.Istenen)
                    Assert.Equal("STK1", servis.Govdeler[servis.Istenen.IndexOf("stokKolonOku")].GetElementsByTagName("stokKodu")[0].InnerText);
                Assert.Equal(new[] { "Stok Detaylı olarak takip edildiğinden miktar değiştirilemez." }, mesajlar);
            }
        }

        [Fact]
        public void IrsaliyeETicaretAramadaSecilenStokunBedenleriListelenir()
        {
            var cevaplar = new Dictionary<string, string>
            {
                ["StokBedenListesi"] = Tablo("STOKBEDENTANIMLARI", new[] { "bdn_kodu", "bdn_ismi" }, new object[] { "B1", "Beden 1" }),
                ["PartiLotListesi"] = Tablo("PARTILOT", new[] { "pl_partikodu", "pl_lotno", "pl_son_kullanim_tar" }, new object[] { "P1", "1", "2026-01-02" }),
            };
            using (var servis = new GirisTests.SahteServis(19442, cevaplar))
            {
                var hatalar = new List<Exception>();
                var bedenler = new List<string>();
                Calistir(() =>
                {
                    using (var ekran = new frmTerminalIrsaliyeETicaret())
                    {
                        Servis(ekran, servis.Url);
                        var liste = Alan<ListView>(ekran, "lvListeStokArama");
                        // One search row, STK1, in the stock search list.
                        liste.Items.Add(new ListViewItem(new[] { "STK1", "Stok 1", "1", "BDN1" }));
                        liste.Items[0].Selected = true;
                        // Selecting the row makes the screen ask for that stock's sizes; the list
                        // must then hold B1 from the answer.
                        Cagir(ekran, "lvListeStokArama_SelectedIndexChanged", ekran, EventArgs.Empty);
                        foreach (ListViewItem s in Alan<ListView>(ekran, "lvBedenListesi").Items) bedenler.Add(s.Text);
                    }
                }, hatalar);
                Assert.Empty(hatalar);
                Assert.Equal(new[] { "B1" }, bedenler);
            }
        }

        [Fact]
        public void KontrolluSevkETicaretOfflineAramaSonucuListelenir()
        {
            var cevaplar = new Dictionary<string, string>
            {
                ["StokAramasiYap"] = Tablo("STOKARAMA", new[] { "sto_kod", "sto_isim", "sto_detay_takip" }, new object[] { "STK1", "Stok 1", "0" }),
            };
            using (var servis = new GirisTests.SahteServis(19443, cevaplar))
            {
                var hatalar = new List<Exception>();
                var stoklar = new List<string>();
                Calistir(() =>
                {
                    using (var ekran = new frmTerminalKontrolluSevkETicaretOffline())
                    {
                        Servis(ekran, servis.Url);
                        Alan<TextBox>(ekran, "txtStokKoduArama").Text = "STK";
                        // The search handler is invoked directly, and the list it fills is read
                        // back.
                        Cagir(ekran, "btnArama_Click", ekran, EventArgs.Empty);
                        foreach (ListViewItem s in Alan<ListView>(ekran, "lvListeStokArama").Items) stoklar.Add(s.Text);
                    }
                }, hatalar);
                Assert.Empty(hatalar);
                Assert.Equal(new[] { "STK1" }, stoklar);
            }
        }

        // The incoming transfer screen with its depots chosen (target 1, transport 2) and the given answers;
        // hazirla fills the line, then Ekle runs with address placement on. Returns the message box texts.
        static List<string> GelenNakliyeEkle(GirisTests.SahteServis servis, Action<frmTerminalGelenKontrolluDepolarArasiNakliye> hazirla, List<Exception> hatalar)
        {
            // Five statics are saved and changed here; finally restores them.
            string url = frmTerminalGiris.WebServisUrl, kaynak = frmTerminalGelenKontrolluDepolarArasiNakliye.gelenKaynakDepo,
                hedef = frmTerminalGelenKontrolluDepolarArasiNakliye.gelenHedefDepo;
            bool dinamik = frmTerminalGiris.dinamikDepoAktif, adres = frmTerminalGiris.adresYerlesimKaydet;
            frmTerminalGiris.WebServisUrl = servis.Url;
            frmTerminalGiris.dinamikDepoAktif = false;
            frmTerminalGiris.adresYerlesimKaydet = true;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenHedefDepo = "1";
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenKaynakDepo = "2";
            try
            {
                return Calistir(() =>
                {
                    using (var ekran = new frmTerminalGelenKontrolluDepolarArasiNakliye())
                    {
                        Servis(ekran, servis.Url);
                        var depo = Alan<ComboBox>(ekran, "cmbDepo");
                        // The depot combo's change handler is detached before an entry is
                        // selected, so selecting it does not run that handler.
                        depo.SelectedIndexChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), ekran, "cmbDepo_SelectedIndexChanged");
                        depo.Items.Add("1;MERKEZ");
                        depo.SelectedIndex = 0;
                        // Public fields, set directly: working depot 1, target depot 2, and the
                        // stock already found.
                        ekran.islemYapilanDepoNo = 1;
                        ekran.islemYapilacakHedefDepo = 2;
                        ekran.stokBulundumu = true;
                        Alan<TextBox>(ekran, "txtEvrakSeri").Text = "N";
                        Alan<TextBox>(ekran, "txtEvrakSira").Text = "4";
                        Alan<TextBox>(ekran, "txtStokKodu").Text = "STK1";
                        Alan<TextBox>(ekran, "txtAdresKodu").Text = "A1";
                        Alan<TextBox>(ekran, "txtHedefAdresKodu").Text = "H1";
                        Alan<TextBox>(ekran, "txtMiktar").Text = "1";
                        // hazirla runs last, so it can override any of the values set above before
                        // Ekle.
                        hazirla(ekran);
                        Cagir(ekran, "Ekle");
                    }
                }, hatalar);
            }
            finally
            {
                frmTerminalGiris.WebServisUrl = url;
                frmTerminalGiris.dinamikDepoAktif = dinamik;
                frmTerminalGiris.adresYerlesimKaydet = adres;
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenKaynakDepo = kaynak;
                frmTerminalGelenKontrolluDepolarArasiNakliye.gelenHedefDepo = hedef;
                // The serial list statics are cleared in every case, since hazirla may fill them
                // and they are shared with other tests.
                Terminal_SeriListesi.okutulanSeriler.Clear();
                Terminal_SeriListesi.okutulanMiktar = 0;
            }
        }

        /// <summary>
        /// The t: prefix in multi-value answers resolves through the xmlns:t that SahteServis puts
        /// on the response element. Only the AdresYerlesimKaydet answer varies, so a test can make
        /// address placement fail.
        /// </summary>
        static Dictionary<string, string> GelenNakliyeCevaplari(string adresYerlesim) => new Dictionary<string, string>
        {
            ["parametreDegerOku"] = "",
            ["DepolarArasiSiparisStokKalanMiktar"] = "<t:string>5</t:string><t:string>IRS1</t:string>",
            ["StokHarEvrakSatirNo"] = "0",
            ["StokSatisFiyati"] = "2",
            ["StokHarKaydetIrsaliyeVeDAT"] = "<t:string>9B1D</t:string><t:string>1</t:string>",
            ["SeriHareketAktarKaydet"] = "true",
            ["AdresYerlesimKaydet"] = adresYerlesim,
        };

        [Fact]
        public void GelenNakliyeIlkAdresYerlesimiKaydedilemezseMesajVerir()
        {
            using (var servis = new GirisTests.SahteServis(19451, GelenNakliyeCevaplari("false")))
            {
                var hatalar = new List<Exception>();
                // An empty hazirla keeps the default line, which has no serials.
                var mesajlar = GelenNakliyeEkle(servis, ekran => { }, hatalar);
                Assert.Empty(hatalar);
                // With placement answered false, this is the only box shown, and no exception is
                // raised.
                Assert.Equal(new[] { "Adres Yerlesim Kayıt edilemedi." }, mesajlar);
            }
        }

        // A serial item enters the transport depot (2) at the target address and leaves depot 1 at its own address,
        // as the item without serials does.
        [Fact]
        public void GelenNakliyeSeriliUrunAdresYonuSerisizdekiGibidir()
        {
            using (var servis = new GirisTests.SahteServis(19452, GelenNakliyeCevaplari("true")))
            {
                var hatalar = new List<Exception>();
                var mesajlar = GelenNakliyeEkle(servis, ekran =>
                {
                    // Switches the line to serial tracking, with one serial, SN1 at A1, and a read
                    // quantity of 1.
                    ekran.sto_detay_takip = (int)Terminal_StokDetayTakip.SERI;
                    Terminal_SeriListesi.okutulanSeriler.Clear();
                    Terminal_SeriListesi.okutulanSeriler.Add(new Terminal_SeriListesi { seriNumarasi = "SN1", adresKodu = "A1" });
                    Terminal_SeriListesi.okutulanMiktar = 1;
                }, hatalar);
                Assert.Empty(hatalar);
                Assert.Empty(mesajlar);
                // Reads the text of the first element with that name. It is only used on bodies
                // already known to contain SERINUMARASI.
                Func<XmlDocument, string, string> deger = (g, ad) => g.GetElementsByTagName(ad)[0].InnerText;
                lock (servis.Istenen)
                    Assert.Equal(new[] { "2 H1 G", "1 A1 C" }, servis.Govdeler
                        .Where(g => g.GetElementsByTagName("SERINUMARASI").Count > 0 && deger(g, "SERINUMARASI") == "SN1")
                        .Select(g => deger(g, "DEPONO") + " " + deger(g, "ADRESKODU") + " " + deger(g, "GIRISCIKISTIPI")));
            }
        }

        [Fact]
        public void GelenNakliyeDortParcaliBarkodAlanlariDoldurur()
        {
            var cevaplar = new Dictionary<string, string>
            {
                ["stokAdiNe"] = "Urun",
                ["tablodanVeriOku"] = "2",
                ["BarkodtanStokGetir"] = Tablo("BARKOD_TANIMLARI", new[] { "bar_kodu" }),
            };
            using (var servis = new GirisTests.SahteServis(19453, cevaplar))
            {
                string url = frmTerminalGiris.WebServisUrl;
                frmTerminalGiris.WebServisUrl = servis.Url;
                var hatalar = new List<Exception>();
                string[] alanlar = null;
                try
                {
                    Calistir(() =>
                    {
                        using (var ekran = new frmTerminalGelenKontrolluDepolarArasiNakliye())
                        {
                            Servis(ekran, servis.Url);
                            // A four-part barcode with fields separated by semicolons, loaded
                            // through the BARKOD branch.
                            Cagir(ekran, "StokBilgileriniYukle", "BARKOD", "STK1;P1;3;5");
                            alanlar = new[] { "txtStokKodu", "txtPartiKodu", "txtLotNo", "txtMiktar" }.Select(a => Alan<TextBox>(ekran, a).Text).ToArray();
                        }
                    }, hatalar);
                }
                finally
                {
                    frmTerminalGiris.WebServisUrl = url;
                }
                Assert.Empty(hatalar);
                // The parts land in order in the stock code, parti, lot and quantity fields.
                Assert.Equal(new[] { "STK1", "P1", "3", "5" }, alanlar);
            }
        }
    }
}
