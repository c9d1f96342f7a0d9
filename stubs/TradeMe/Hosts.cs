// Stands in for the program's other web hosts, reached through the same proxy as the Trade Me site:
// the licence server (licence-server.example), which refuses every licence; the software update server
// (www.updates.example), the crash report server (www.crashreports.example), the news feed
// (www.newsfeed.example) and a courier's tracking pages (www.tracking.example/track?number=N).
// Their state is a folder given on the command line:
//   updates/      updater.txt and the installer files it names, served as they are
//   crashreports/ each report received, one file a report (N.txt)
//   news.html     the news page
//   tracking.txt  one line a parcel: its tracking number, then the status its page shows
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace TradeMe
{
    public class Hosts
    {
        readonly string folder;

        public Hosts(string folder)
        {
            this.folder = folder;
        }

        public static bool serves(string host)
        {
            return host == "licence-server.example" || host == "www.updates.example" || host == "www.crashreports.example"
                || host == "www.newsfeed.example" || host == "www.tracking.example";
        }

        public Response handle(Request r)
        {
            if (r.host == "licence-server.example")
                return licence_validation(r);
            if (folder == null)
                return Response.error(502, "Bad Gateway");
            switch (r.host)
            {
                case "www.updates.example":
                    return update_file(r);
                case "www.crashreports.example":
                    return report_exception(r);
                case "www.newsfeed.example":
                    return file(Path.Combine(folder, "news.html"), "text/html; charset=utf-8");
                default:
                    return tracking_page(r);
            }
        }

        // The licence server refuses every licence, whatever the name, key or hardware: "602" and why.
        static Response licence_validation(Request r)
        {
            if (r.method != "POST" || r.path != "/webservice/licence_validation.php")
                return Response.error(404, "Not Found");
            var form = Request.parse_form(r.body_text);
            string name;
            form.TryGetValue("username", out name);
            return text("602\nThe licence for \"" + name + "\" could not be validated.\nThis licence server registers no licences.");
        }

        Response update_file(Request r)
        {
            string name = Path.GetFileName(r.path);
            if (!r.path.StartsWith("/webservice/") || name.Length == 0)
                return Response.error(404, "Not Found");
            Response response = file(Path.Combine(folder, "updates", name), name.EndsWith(".txt") ? "text/plain" : "application/octet-stream");
            if (response.status == 200 && !name.EndsWith(".txt"))
                response.headers.Add(new KeyValuePair<string, string>("Content-Disposition", "attachment; filename=" + name));
            return response;
        }

        // Stores the report and answers "DONE - n": n is how many times this error (its ErrorText) has been reported.
        Response report_exception(Request r)
        {
            if (r.method != "POST" || r.path != "/webservice/report_exception.php")
                return Response.error(404, "Not Found");
            var form = Request.parse_form(r.body_text);
            string store = Path.Combine(folder, "crashreports");
            Directory.CreateDirectory(store);
            string[] stored = Directory.GetFiles(store, "*.txt");
            var report = new StringBuilder();
            foreach (string name in new[] { "Application", "Version", "User", "Profile", "DateTime", "Message", "ErrorText", "Activity", "Errors" })
            {
                string value;
                form.TryGetValue(name, out value);
                report.Append(name + ": " + (value ?? "").Replace("\n", "\n\t") + "\n");
            }
            File.WriteAllText(Path.Combine(store, (stored.Length + 1) + ".txt"), report.ToString());
            string error_text = "ErrorText: " + field(form, "ErrorText").Replace("\n", "\n\t") + "\nActivity: ";
            int times = Directory.GetFiles(store, "*.txt").Count(f => File.ReadAllText(f).Contains(error_text));
            return text("DONE - " + times);
        }

        Response tracking_page(Request r)
        {
            string number = field(r.query, "number");
            if (r.path != "/track" || number.Length == 0)
                return Response.error(404, "Not Found");
            string path = Path.Combine(folder, "tracking.txt");
            string status = null;
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string[] parts = line.Trim().Split(new[] { ' ', '\t' }, 2);
                if (parts[0] == number)
                    status = parts.Length > 1 ? parts[1].Trim() : "";
            }
            return Response.html("<html><head><title>Track and Trace</title></head><body><h1>Track and Trace</h1>\n<p>Item "
                + WebUtility.HtmlEncode(number) + ": " + WebUtility.HtmlEncode(status ?? "No record of this item was found.") + "</p></body></html>");
        }

        static string field(Dictionary<string, string> form, string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value : "";
        }

        static Response file(string path, string content_type)
        {
            if (!File.Exists(path))
                return Response.error(404, "Not Found");
            return new Response { content_type = content_type, body = File.ReadAllBytes(path) };
        }

        static Response text(string body)
        {
            return new Response { content_type = "text/plain", body = Encoding.ASCII.GetBytes(body) };
        }
    }
}
