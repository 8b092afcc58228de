using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Protocols;
using Xunit;

namespace WS.Tests
{
    // Serves a copy of 004_WS (the .asmx files, Web.config with an unreachable SQL Server and a
    // 1 s connect timeout, bin/WS.dll and bin/WSHost.exe) through the host program.
    public sealed class Sunucu : IDisposable
    {
        public readonly string Adres;
        readonly Process host;
        readonly string site;

        public Sunucu()
        {
            string dizin = AppDomain.CurrentDomain.BaseDirectory;
            site = Path.Combine(Path.GetTempPath(), "wstest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(site, "bin"));
            foreach (string f in new[] { "WebService.asmx", "Kullanicilar.asmx" })
                File.Copy(Path.Combine(dizin, "site", f), Path.Combine(site, f));
            File.WriteAllText(Path.Combine(site, "Web.config"), File.ReadAllText(Path.Combine(dizin, "site", "Web.config"))
                .Replace("Data Source=127.0.0.1;", "Data Source=127.0.0.1,1;").Replace("Connect Timeout=15", "Connect Timeout=1"));
            foreach (string f in new[] { "WS.dll", "WSHost.exe" })
                File.Copy(Path.Combine(dizin, f), Path.Combine(site, "bin", f));
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            host = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(site, "bin", "WSHost.exe") + "\" " + port + " \"" + site + "\"") { UseShellExecute = false });
            Adres = "http://127.0.0.1:" + port + "/WSOtomasyonV16V2/";
            for (int i = 0; i < 120; i++)
            {
                try { Wsdl("WebService.asmx"); return; }
                catch (WebException) { Thread.Sleep(500); }
            }
        }

        public string Wsdl(string asmx)
        {
            using (WebClient w = new WebClient()) return w.DownloadString(Adres + asmx + "?wsdl");
        }

        public void Dispose()
        {
            host.Kill();
            host.WaitForExit();
            Directory.Delete(site, true);
        }
    }

    // The terminal's proxy method (002_WS/src/WS/WSOtomasyon/WebService.2.cs), as it sends the call.
    [System.Web.Services.WebServiceBinding(Name = "WebServiceSoap", Namespace = "http://tempuri.org/")]
    public class TerminalProxy : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/StokHarKaydetIrsaliyeVeDAT", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] StokHarKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, DateTime sth_tarih, string sth_belgeno, int sth_satirno, DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MbtTakipNoAna, string MbtTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid)
        {
            return (string[])Invoke("StokHarKaydetIrsaliyeVeDAT", new object[] { kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2, sth_giris_depo_no, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_doviz_cinsi, sth_stok_sormerk, sth_adres_no, sip_Guid, ssip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MbtTakipNoAna, MbtTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid })[0];
        }
    }

    public class WebServiceTests : IClassFixture<Sunucu>
    {
        readonly Sunucu sunucu;
        public WebServiceTests(Sunucu sunucu) { this.sunucu = sunucu; }

        [Fact]
        public void HostedWsdlListsTheWebMethods()
        {
            string wsdl = sunucu.Wsdl("WebService.asmx");
            foreach (string m in new[] { "SiparisKaydet", "SayimKaydet", "StokHarKaydetIrsaliyeVeDAT", "EvrakTakip_ID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN", "EvrakTakip_GUID_Getir_MBTEVRAKTAKIP_TABLOSUNDAN" })
                Assert.Contains("<wsdl:operation name=\"" + m + "\">", wsdl);
            Assert.Contains("<wsdl:operation name=\"kullaniciGirisKontrol\">", sunucu.Wsdl("Kullanicilar.asmx"));
        }

        // With the database unreachable the insert fails and the terminal reads -1, -1.
        [Fact]
        public void StokHarKaydetAnswersMinusOneWhenTheDatabaseIsUnreachable()
        {
            TerminalProxy ws = new TerminalProxy { Url = sunucu.Adres + "WebService.asmx" };
            string[] sonuc = ws.StokHarKaydetIrsaliyeVeDAT("kullanici", "sifre", "A", 1, DateTime.Today, "", 0, DateTime.Today, "", "C1", "S1", 10, 2, 1, 20, 0, 0, 0, 0, 0, 0, 18, 3.6, "", "", 1, 1, "0", 0, "", 0, "0", "0", "", 0, 0, "", "", Guid.NewGuid().ToString(), 1, 0, 1, 0, 16);
            Assert.Equal(new[] { "-1", "-1" }, sonuc);
        }

        // The local currency's rate is 1 without asking the database (no connection string here).
        [Fact]
        public void LocalCurrencyRateNeedsNoDatabase()
        {
            Assert.Equal(1f, new WS.WebService().dovizKurBul(DateTime.Today, "0", "2"));
        }
    }
}
