using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace AuctionManager.Tests
{
    // The Trade Me stand-in (stubs/TradeMe), started for a test with the site the test gives it (JSON)
    // and made this process's proxy, so the program's hard-coded Trade Me URLs reach it. With a hosts folder
    // it serves the program's other hosts from it too (licence, updates, crash reports, news, tracking).
    sealed class TradeMeSite : IDisposable
    {
        /// <summary>
        /// Restored in Dispose so that later tests get the default proxy back.
        /// </summary>
        readonly Process process;
        readonly string admin;
        readonly IWebProxy old_proxy = WebRequest.DefaultWebProxy;

        public TradeMeSite(string json, string hosts_folder = null)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            admin = "http://localhost:" + port + "/_state";

            string data = Path.GetTempFileName();
            File.WriteAllText(data, json);
            string exe = Path.Combine(Path.GetDirectoryName(typeof(TradeMeSite).Assembly.Location), "TradeMe.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + data + "\"" + (hosts_folder == null ? "" : " \"" + hosts_folder + "\""))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            var listening = new ManualResetEvent(false);   // "Trade Me stand-in on port N" once it listens
            process.OutputDataReceived += (sender, e) => listening.Set();
            process.BeginOutputReadLine();          // (Mono refuses a ReadLine before it)
            listening.WaitOne(30000);
            WebRequest.DefaultWebProxy = new WebProxy("http://localhost:" + port);
        }

        // The site's state now, as JSON.
        public string state()
        {
            using (var client = new WebClient { Proxy = null })
                return client.DownloadString(admin);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = old_proxy;
            if (!process.HasExited)
                process.Kill();
            process.Dispose();
        }
    }
}
