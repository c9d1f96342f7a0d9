// Stands in for the Trade Me web site: a small web server that the program reaches as its proxy
// (http_proxy=http://localhost:PORT). Plain requests come in proxy form ("GET http://www.trademe.co.nz/..."),
// https ones as CONNECT, answered with TLS under a certificate made here (see Certificate.cs).
// The program's other hosts are served beside it (see Hosts.cs), from the folder HOSTSFOLDER.
// Requests for / _state on the port itself read (GET) or replace (POST) the site's state as JSON.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace TradeMe
{
    public class Request
    {
        public string method = "";
        public string host = "";
        public string path = "";                // without the query
        public Dictionary<string, string> query = new Dictionary<string, string>();
        public Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] body = new byte[0];
        public bool secure;

        public string body_text => Encoding.UTF8.GetString(body);

        public string cookie(string name)
        {
            string all;
            if (!headers.TryGetValue("Cookie", out all))
                return null;
            foreach (string part in all.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim() == name)
                    return part.Substring(eq + 1).Trim();
            }
            return null;
        }

        public static Dictionary<string, string> parse_form(string text)
        {
            var values = new Dictionary<string, string>();
            foreach (string pair in text.Split('&'))
            {
                if (pair.Length == 0)
                    continue;
                int eq = pair.IndexOf('=');
                string name = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
                string value = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
                values[name] = values.ContainsKey(name) ? values[name] + "," + value : value;
            }
            return values;
        }
    }

    public class Response
    {
        public int status = 200;
        public string reason = "OK";
        public string content_type = "text/html; charset=utf-8";
        public List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
        public byte[] body = new byte[0];
        public int delay;                       // milliseconds before the answer goes out (a slower server than the site's)

        public static Response html(string text)
        {
            return new Response { body = Encoding.UTF8.GetBytes(text) };
        }

        public static Response redirect(string location)
        {
            var r = html("<html><body>Object moved to <a href=\"" + location + "\">here</a>.</body></html>");
            r.status = 302;
            r.reason = "Found";
            r.headers.Add(new KeyValuePair<string, string>("Location", location));
            return r;
        }

        public static Response error(int status, string reason)
        {
            var r = html("<html><body><h1>" + status + " " + reason + "</h1></body></html>");
            r.status = status;
            r.reason = reason;
            return r;
        }
    }

    public static class Program
    {
        static X509Certificate2 certificate;
        static Site site;
        static Hosts hosts;
        static string data_file;

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: TradeMe.exe PORT [DATAFILE [HOSTSFOLDER]]");
                return 2;
            }
            data_file = args.Length > 1 ? Path.GetFullPath(args[1]) : null;
            site = new Site(data_file == null ? new State() : State.load_file(data_file));
            hosts = new Hosts(args.Length > 2 ? Path.GetFullPath(args[2]) : null);
            certificate = Certificate.get_trusted(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "trademe-standin"));
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Trade Me stand-in on port " + ((IPEndPoint)listener.LocalEndpoint).Port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => serve(client)) { IsBackground = true }.Start();
            }
        }

        static void serve(TcpClient client)
        {
            try
            {
                // Each connection, or each tunnel after CONNECT, gets exactly one request and one
                // answer and is then closed, while an HTTP/1.1 server normally keeps the
                // connection open for further requests.
                using (client)
                {
                    Stream stream = client.GetStream();
                    Request request = read_request(stream);
                    if (request == null)
                        return;
                    if (request.method == "CONNECT")
                    {
                        string host = request.path.Split(':')[0];
                        write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                        var tls = new SslStream(stream, false);
                        tls.AuthenticateAsServer(certificate, false, System.Security.Authentication.SslProtocols.Tls12 | System.Security.Authentication.SslProtocols.Tls11 | System.Security.Authentication.SslProtocols.Tls, false);
                        stream = tls;
                        request = read_request(stream);
                        if (request == null)
                            return;
                        request.secure = true;
                        if (request.host.Length == 0)
                            request.host = host;
                    }
                    write_response(stream, answer(request));
                    stream.Flush();
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Trade Me stand-in: " + e.Message);
            }
        }

        static Response answer(Request request)
        {
            Response response;
            lock (site)
            {
                if (request.host.Length == 0 && request.path == "/_state")
                {
                    if (request.method == "POST")
                        site.state = State.load(request.body_text);
                    response = Response.html(site.state.to_json());
                    response.content_type = "application/json";
                }
                else if (Hosts.serves(request.host))
                    response = hosts.handle(request);
                else
                    response = site.handle(request);
                if (data_file != null && request.method != "GET")
                    File.WriteAllText(data_file, site.state.to_json());
            }
            Console.WriteLine(request.method + " " + (request.secure ? "https://" : "http://") + request.host + request.path + " -> " + response.status);
            return response;
        }

        static Request read_request(Stream stream)
        {
            var head = new MemoryStream();
            int b, matched = 0;
            while (matched < 4 && (b = stream.ReadByte()) >= 0)
            {
                head.WriteByte((byte)b);
                matched = (b == (matched % 2 == 0 ? '\r' : '\n')) ? matched + 1 : (b == '\r' ? 1 : 0);
            }
            string[] lines = Encoding.ASCII.GetString(head.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.None);
            string[] first = lines[0].Split(' ');
            // A request line with fewer than three parts gets no answer at all and the connection
            // just closes, whereas a real web server would answer with 400 Bad Request.
            if (first.Length < 3)
                return null;
            var request = new Request { method = first[0] };
            for (int i = 1; i < lines.Length && lines[i].Length > 0; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0)
                {
                    string name = lines[i].Substring(0, colon).Trim();
                    string value = lines[i].Substring(colon + 1).Trim();
                    request.headers[name] = request.headers.ContainsKey(name) ? request.headers[name] + "; " + value : value;
                }
            }
            string target = first[1];
            if (request.method == "CONNECT")
            {
                request.path = target;
                return request;
            }
            if (target.StartsWith("http://") || target.StartsWith("https://"))
            {
                Uri uri = new Uri(target);
                request.host = uri.Host.ToLowerInvariant();
                target = uri.PathAndQuery;
            }
            else if (request.headers.ContainsKey("Host") && !request.headers["Host"].StartsWith("localhost") && !request.headers["Host"].StartsWith("127."))
                request.host = request.headers["Host"].Split(':')[0].ToLowerInvariant();
            int q = target.IndexOf('?');
            request.path = q < 0 ? target : target.Substring(0, q);
            if (q >= 0)
                request.query = Request.parse_form(target.Substring(q + 1));
            // Only a body sized by Content-Length is read here; a chunked body (Transfer-Encoding:
            // chunked) is neither decoded nor read, unlike an HTTP/1.1 server, which must accept
            // it.
            string length;
            if (request.headers.TryGetValue("Content-Length", out length))
            {
                request.body = new byte[int.Parse(length)];
                int read = 0, n;
                while (read < request.body.Length && (n = stream.Read(request.body, read, request.body.Length - read)) > 0)
                    read += n;
            }
            return request;
        }

        static void write(Stream stream, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            stream.Write(data, 0, data.Length);
        }

        static void write_response(Stream stream, Response response)
        {
            // The delay holds up only this connection's thread, but answer has already released
            // the site lock, so other requests are not blocked while it waits.
            Thread.Sleep(response.delay);
            var head = new StringBuilder();
            head.Append("HTTP/1.1 " + response.status + " " + response.reason + "\r\n");
            head.Append("Content-Type: " + response.content_type + "\r\n");
            foreach (var header in response.headers)
                head.Append(header.Key + ": " + header.Value + "\r\n");
            // Mono's HttpWebRequest reads Proxy-Connection, not Connection, from a proxy's answer: without it, it kept the
            // closed connection for the next request, which then failed (ReceiveFailure) when it came before the close.
            head.Append("Content-Length: " + response.body.Length + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n");
            write(stream, head.ToString());
            stream.Write(response.body, 0, response.body.Length);
        }
    }
}
