/*
 * Starts a temporary host for the web service and runs a call against it. Sunucu copies the
 * service files into a new temp folder and edits the connection settings. It then picks a loopback
 * port, starts the host under mono and retries the WSDL until it answers. xUnit builds one Sunucu
 * for WebServiceTests and disposes it after their tests, which stops the host and deletes the
 * folder.
 */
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
            // The Replace calls match exact text, so if Web.config differs they change nothing and
            // the real settings are used.
            File.WriteAllText(Path.Combine(site, "Web.config"), File.ReadAllText(Path.Combine(dizin, "site", "Web.config"))
                .Replace("Data Source=127.0.0.1;", "Data Source=127.0.0.1,1;").Replace("Connect Timeout=15", "Connect Timeout=1"));
            foreach (string f in new[] { "WS.dll", "WSHost.exe" })
                File.Copy(Path.Combine(dizin, f), Path.Combine(site, "bin", f));
            // Binding port 0 lets the OS choose a free port, and the listener is stopped before
            // the host starts so the host can bind it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            host = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(site, "bin", "WSHost.exe") + "\" " + port + " \"" + site + "\"") { UseShellExecute = false });
            Adres = "http://127.0.0.1:" + port + "/WSOtomasyonV16V2/";
            // Tries up to 120 times, 500 ms apart (about 60 s), and returns on the first WSDL that
            // downloads. If none does, the constructor still finishes.
            for (int i = 0; i < 120; i++)
            {
                // Only a WebException leads to another try; any other exception ends the
                // constructor.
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
            // Waits for the host to end before its folder, which holds its files, is deleted.
            host.WaitForExit();
            Directory.Delete(site, true);
        }
    }

    public class WebServiceTests : IClassFixture<Sunucu>
    {
        readonly Sunucu sunucu;
        public WebServiceTests(Sunucu sunucu) { this.sunucu = sunucu; }

        // With the database unreachable the count line is not saved and the terminal reads -1, -1.
        [Fact]
        public void SayimVeritabaniYokkenEksiBirDoner()
        {
            // The proxy's Url is set so that the call goes to this test host.
            var ws = new WS.WSOtomasyon.WebService { Url = sunucu.Adres + "WebService.asmx" };
            string[] sonuc = ws.SayimKaydet("kullanici", "sifre", 1, 1, 1, DateTime.Today, "8690000000001", "S1", "", 0, "", 2);
            Assert.Equal(new[] { "-1", "-1" }, sonuc);
        }
    }
}
