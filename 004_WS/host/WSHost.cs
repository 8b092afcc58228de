// Stands for IIS (Debian's xsp4 fails at start on this Mono): listens on 127.0.0.1:<port> and hands
// each request to System.Web's own hosting, serving the web service folder under /WSOtomasyonV16V2.
// Usage: mono 004_WS/bin/WSHost.exe <port> [site folder, default: the folder above bin]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WSHost
{
    /// <summary>
    /// Runs a single-threaded HTTP front end that copies each request across to the ASP.NET
    /// application domain and writes back what that domain produced.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Serves as both the application's virtual root and the prefix a request path must carry
        /// before it is forwarded.
        /// </summary>
        const string SanalYol = "/WSOtomasyonV16V2";

        public static void Main(string[] args)
        {
            // The port is the required first argument, and it must be an integer.
            int port = int.Parse(args[0]);
            // With no second argument, the site is the parent of the executable's folder: an exe
            // in …/bin serves the folder above bin. GetFullPath resolves the "..".
            string site = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            // CreateApplicationHost starts a separate application domain rooted at the site and
            // returns a remoting proxy to an Isci living there. For this to work, the assembly
            // holding Isci must be loadable from the site's bin folder.
            Isci isci = (Isci)ApplicationHost.CreateApplicationHost(typeof(Isci), SanalYol, site);
            HttpListener dinleyici = new HttpListener();
            // Listens only on the loopback address.
            dinleyici.Prefixes.Add("http://127.0.0.1:" + port + "/");
            dinleyici.Start();
            Console.WriteLine("http://127.0.0.1:" + port + SanalYol + "/WebService.asmx  <-  " + site);
            // GetContext blocks, and each request is finished before the next is accepted, so
            // requests are served one at a time.
            while (true)
            {
                HttpListenerContext c = dinleyici.GetContext();
                try
                {
                    string yol = c.Request.Url.AbsolutePath;
                    // Paths outside the virtual folder get a bare 404 without reaching ASP.NET. So
                    // does the root itself without a trailing slash.
                    if (!yol.StartsWith(SanalYol + "/", StringComparison.OrdinalIgnoreCase))
                    {
                        c.Response.StatusCode = 404;
                        c.Response.Close();
                        continue;
                    }
                    // Headers are flattened into name, value, name, value… because plain string
                    // arrays cross the application domain boundary easily.
                    List<string> basliklar = new List<string>();
                    foreach (string ad in c.Request.Headers.AllKeys)
                    {
                        basliklar.Add(ad);
                        basliklar.Add(c.Request.Headers[ad]);
                    }
                    // The whole body is buffered, since Istek reports it as fully preloaded.
                    MemoryStream govde = new MemoryStream();
                    c.Request.InputStream.CopyTo(govde);
                    int durum;
                    string[] yanitBasliklari;
                    // The page passed on is the path after the prefix and its slash:
                    // "/WSOtomasyonV16V2/WebService.asmx" becomes "WebService.asmx". The query
                    // string loses its leading '?'.
                    byte[] yanit = isci.Isle(c.Request.HttpMethod, yol.Substring(SanalYol.Length + 1), c.Request.Url.Query.TrimStart('?'),
                        basliklar.ToArray(), govde.ToArray(), port, out durum, out yanitBasliklari);
                    c.Response.StatusCode = durum;
                    // Response headers arrive as flat pairs. Content-Type has to go through the
                    // ContentType property. Content-Length is skipped because ContentLength64 is
                    // set below from the bytes actually captured.
                    for (int i = 0; i < yanitBasliklari.Length; i += 2)
                    {
                        if (yanitBasliklari[i].Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) c.Response.ContentType = yanitBasliklari[i + 1];
                        else if (!yanitBasliklari[i].Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) c.Response.Headers[yanitBasliklari[i]] = yanitBasliklari[i + 1];
                    }
                    c.Response.ContentLength64 = yanit.Length;
                    c.Response.OutputStream.Write(yanit, 0, yanit.Length);
                    c.Response.Close();
                }
                catch (Exception ex)
                {
                    // Any failure is logged and the connection is dropped. The loop goes on with
                    // the next request.
                    Console.Error.WriteLine(ex);
                    c.Response.Abort();
                }
            }
        }
    }

    // Lives in the site's domain and runs one request through HttpRuntime.
    public class Isci : MarshalByRefObject
    {
        /// <summary>
        /// A null lease keeps the cross-domain proxy alive for the host's whole life instead of
        /// letting remoting expire it while idle.
        /// </summary>
        public override object InitializeLifetimeService() { return null; }

        /// <summary>
        /// Wraps the arguments in an Istek, hands it to the runtime, waits until the runtime
        /// signals the end of the request, then returns the captured status, header pairs and body
        /// bytes.
        /// </summary>
        public byte[] Isle(string fiil, string sayfa, string sorgu, string[] basliklar, byte[] govde, int port, out int durum, out string[] yanitBasliklari)
        {
            Istek istek = new Istek(fiil, sayfa, sorgu, basliklar, govde, port);
            HttpRuntime.ProcessRequest(istek);
            // The runtime may finish the request on another thread. Without this wait, the status,
            // headers and body could be read before they are written.
            istek.Bitti.WaitOne();
            durum = istek.Durum;
            yanitBasliklari = istek.YanitBasliklari.ToArray();
            return istek.Yanit.ToArray();
        }
    }

    /// <summary>
    /// Adapts one captured request to the worker-request interface. Output goes to TextWriter.Null
    /// because the body is collected through SendResponseFromMemory instead.
    /// </summary>
    class Istek : SimpleWorkerRequest
    {
        readonly string fiil;
        readonly byte[] govde;
        readonly int port;
        /// <summary>
        /// Header lookups ignore case. A name sent twice keeps its last value.
        /// </summary>
        readonly Dictionary<string, string> basliklar = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly ManualResetEvent Bitti = new ManualResetEvent(false);
        public readonly MemoryStream Yanit = new MemoryStream();
        public readonly List<string> YanitBasliklari = new List<string>();
        /// <summary>
        /// Stays 200 unless the runtime calls SendStatus.
        /// </summary>
        public int Durum = 200;

        public Istek(string fiil, string sayfa, string sorgu, string[] basliklar, byte[] govde, int port) : base(sayfa, sorgu, TextWriter.Null)
        {
            this.fiil = fiil;
            this.govde = govde;
            this.port = port;
            for (int i = 0; i < basliklar.Length; i += 2) this.basliklar[basliklar[i]] = basliklar[i + 1];
        }

        string Baslik(string ad) { string d; return basliklar.TryGetValue(ad, out d) ? d : null; }
        public override string GetHttpVerbName() { return fiil; }
        public override int GetLocalPort() { return port; }
        /// <summary>
        /// The body is returned whole and declared complete, so the runtime never tries to read
        /// more from a connection.
        /// </summary>
        public override byte[] GetPreloadedEntityBody() { return govde; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        /// <summary>
        /// Turns the runtime's known-header index into its name and looks it up. The result is null
        /// when the client did not send that header.
        /// </summary>
        public override string GetKnownRequestHeader(int index) { return Baslik(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return Baslik(name); }
        /// <summary>
        /// Lists only headers outside the known set, because known ones are already served by index
        /// through GetKnownRequestHeader.
        /// </summary>
        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> liste = new List<string[]>();
            foreach (KeyValuePair<string, string> b in basliklar)
                if (GetKnownRequestHeaderIndex(b.Key) < 0) liste.Add(new[] { b.Key, b.Value });
            return liste.ToArray();
        }
        /// <summary>
        /// Only the code is kept; HttpListener supplies its own reason text.
        /// </summary>
        public override void SendStatus(int statusCode, string statusDescription) { Durum = statusCode; }
        /// <summary>
        /// Response headers are appended as flat name/value pairs, the same layout Main reads back.
        /// </summary>
        public override void SendKnownResponseHeader(int index, string value) { YanitBasliklari.Add(GetKnownResponseHeaderName(index)); YanitBasliklari.Add(value); }
        public override void SendUnknownResponseHeader(string name, string value) { YanitBasliklari.Add(name); YanitBasliklari.Add(value); }
        public override void SendResponseFromMemory(byte[] data, int length) { Yanit.Write(data, 0, length); }
        /// <summary>
        /// Releases the wait in Isle.
        /// </summary>
        public override void EndOfRequest() { Bitti.Set(); }
    }
}
