// Stands in for the mail server the program sends its emails through (System.Net.Mail.SmtpClient
// with host, port, user and password from the email options), which can't be had here. A small
// SMTP server on the loopback address: it takes EHLO/HELO, AUTH LOGIN and AUTH PLAIN (Mono's
// SmtpClient uses LOGIN when it is offered and the settings carry a user), MAIL, RCPT, DATA, RSET,
// NOOP and QUIT, and keeps each message it receives as one file in a folder, so that a run or a
// test can read what was sent. It accepts any user and password; it relays nothing.
//
//     mono SmtpSink.exe <port> <folder>        (port 0: a free port, printed on start)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
    /// <summary>
    /// Listens on the loopback address and gives each accepted connection its own background
    /// thread, where a Session reads commands line by line and keeps the envelope of the current
    /// mail in its fields. Once DATA ends with a lone dot, the Session hands the message to keep,
    /// which writes it under a name numbered across all sessions. Stop closes the listener, which
    /// ends the accept loop, while sessions already open run on until their client leaves.
    /// </summary>
    public class Sink
    {
        TcpListener listener;
        string folder;
        int count;

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public Sink(int port, string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(accept_loop);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: SmtpSink <port> <folder>");
                return 2;
            }
            Sink sink = new Sink(int.Parse(args[0]), args[1]);
            sink.Start();
            Console.WriteLine("SMTP sink on 127.0.0.1:" + sink.Port + ", messages in " + Path.GetFullPath(args[1]));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        void accept_loop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                Thread thread = new Thread(() => serve(client));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        void serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    new Session(this, client.GetStream()).run();
                }
                catch (IOException)
                {
                    // the client went away
                }
            }
        }

        // Writes one received message: the envelope as X-Sink- headers, then the message as sent.
        internal string keep(string user, string from, string recipients, string data)
        {
            int n = Interlocked.Increment(ref count);
            string name = DateTime.UtcNow.ToString("yyyyMMdd-HHmmss") + "-" + n.ToString("D4") + ".eml";
            string text = "X-Sink-Mail-From: " + from + "\r\n"
                        + "X-Sink-Rcpt-To: " + recipients + "\r\n"
                        + "X-Sink-Auth-User: " + user + "\r\n"
                        + data;
            string path = Path.Combine(folder, name);
            File.WriteAllText(path + ".part", text, Encoding.GetEncoding(28591)); // the bytes as received
            File.Move(path + ".part", path); // whole files only, for whoever reads the folder
            return name;
        }
    }

    class Session
    {
        Sink sink;
        Stream stream;
        string user = "", from, recipients;

        public Session(Sink sink, Stream stream)
        {
            this.sink = sink;
            this.stream = stream;
        }

        public void run()
        {
            reply("220 localhost SMTP sink ready");
            string line;
            while ((line = read_line()) != null)
            {
                string verb = line.Split(' ')[0].ToUpperInvariant();
                string arg = line.Length > verb.Length ? line.Substring(verb.Length + 1).Trim() : "";
                switch (verb)
                {
                    case "EHLO":
                        reply("250-localhost greets " + arg);
                        reply("250-AUTH LOGIN PLAIN");
                        reply("250-8BITMIME");
                        reply("250 OK");
                        reset();
                        break;
                    case "HELO":
                        reply("250 localhost");
                        reset();
                        break;
                    case "AUTH":
                        // A later AUTH is answered again and may change the user, where RFC 4954
                        // has a server reject any AUTH after a successful one with 503.
                        auth(arg);
                        break;
                    case "MAIL":
                        if (!arg.ToUpperInvariant().StartsWith("FROM:"))
                        {
                            reply("501 Syntax: MAIL FROM:<address>");
                            break;
                        }
                        reset();
                        from = address(arg.Substring(5));
                        reply("250 OK");
                        break;
                    case "RCPT":
                        if (from == null)
                            reply("503 MAIL first");
                        else if (!arg.ToUpperInvariant().StartsWith("TO:"))
                            reply("501 Syntax: RCPT TO:<address>");
                        else
                        {
                            recipients = (recipients == null ? "" : recipients + ", ") + address(arg.Substring(3));
                            reply("250 OK");
                        }
                        break;
                    case "DATA":
                        if (recipients == null)
                        {
                            reply("503 RCPT first");
                            break;
                        }
                        reply("354 End data with <CR><LF>.<CR><LF>");
                        string data = read_data();
                        if (data == null)
                            return;
                        reply("250 OK queued as " + sink.keep(user, from, recipients, data));
                        reset();
                        break;
                    case "RSET":
                        reset();
                        reply("250 OK");
                        break;
                    case "NOOP":
                        reply("250 OK");
                        break;
                    case "QUIT":
                        reply("221 Bye");
                        return;
                    default:
                        reply("502 Command not implemented");
                        break;
                }
            }
        }

        void reset()
        {
            from = null;
            recipients = null;
        }

        static string address(string s)
        {
            s = s.Trim();
            int lt = s.IndexOf('<'), gt = s.IndexOf('>');
            if (lt >= 0 && gt > lt)
                return s.Substring(lt + 1, gt - lt - 1);
            return s.Split(' ')[0];
        }

        // AUTH LOGIN (user and password each after a 334 challenge) and AUTH PLAIN (\0user\0password).
        void auth(string arg)
        {
            string[] parts = arg.Split(new char[] { ' ' }, 2);
            string mechanism = parts[0].ToUpperInvariant();
            try
            {
                if (mechanism == "LOGIN")
                {
                    string name = parts.Length > 1 ? parts[1] : challenge("VXNlcm5hbWU6"); // "Username:"
                    string password = challenge("UGFzc3dvcmQ6"); // "Password:"
                    if (name == null || password == null)
                        return;
                    user = decode(name);
                }
                else if (mechanism == "PLAIN")
                {
                    string response = parts.Length > 1 ? parts[1] : challenge("");
                    if (response == null)
                        return;
                    string[] fields = decode(response).Split('\0');
                    if (fields.Length != 3)
                    {
                        reply("501 Malformed AUTH PLAIN response");
                        return;
                    }
                    user = fields[1];
                }
                else
                {
                    reply("504 Unrecognized authentication type");
                    return;
                }
            }
            catch (FormatException)
            {
                reply("501 Cannot decode response");
                return;
            }
            reply("235 Authentication successful");
        }

        string challenge(string text)
        {
            reply("334 " + text);
            string line = read_line();
            if (line == "*")
            {
                reply("501 Authentication cancelled");
                return null;
            }
            return line;
        }

        static string decode(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64.Trim()));
        }

        // The message lines up to the lone ".", with the leading dot of "..." lines taken off.
        string read_data()
        {
            StringBuilder data = new StringBuilder();
            string line;
            while ((line = read_line()) != null)
            {
                if (line == ".")
                    return data.ToString();
                if (line.StartsWith("."))
                    line = line.Substring(1);
                data.Append(line).Append("\r\n");
            }
            return null;
        }

        void reply(string line)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(line + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
        }

        // One line in Latin-1 (bytes kept as they are), without its CRLF; null at the end of the stream.
        string read_line()
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                if (b == '\n')
                {
                    if (line.Length > 0 && line[line.Length - 1] == '\r')
                        line.Length--;
                    return line.ToString();
                }
                line.Append((char)b);
            }
            return null;
        }
    }
}
