using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace AuctionManager.Tests
{
    // The Trade Me stand-in (stubs/TradeMe), started for a test with the site the test gives it (JSON)
    // and made this process's proxy, so the program's hard-coded Trade Me URLs reach it.
    sealed class TradeMeSite : IDisposable
    {
        readonly Process process;
        readonly string admin;
        readonly IWebProxy old_proxy = WebRequest.DefaultWebProxy;

        public TradeMeSite(string json)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            admin = "http://localhost:" + port + "/_state";

            string data = Path.GetTempFileName();
            File.WriteAllText(data, json);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TradeMe.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + data + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            process.StandardOutput.ReadLine();     // "Trade Me stand-in on port N" once it listens
            process.BeginOutputReadLine();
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
