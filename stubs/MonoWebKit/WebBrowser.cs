// Stands in for the browser engine (Gecko) behind Mono's WebBrowser. Mono.WebBrowser's Manager loads
// assembly mono-webkit and creates Mono.WebKit.WebBrowser when MONO_BROWSER_ENGINE=webkit. It draws
// nothing: it fetches pages with WebRequest (so http_proxy applies), parses them with HtmlAgilityPack,
// submits forms (GET or urlencoded POST) with cookies and redirects, and raises the load events on the
// thread that created the control, as the real engine does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using HtmlAgilityPack;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        // One cookie jar for every browser of the program, as the browsers of one desktop share theirs.
        static readonly CookieContainer cookies = new CookieContainer();

        internal HtmlAgilityPack.HtmlDocument page;
        internal HtmlNode root;
        internal string url;
        readonly Document document;
        /// <summary>
        /// Until Load runs, this plain SynchronizationContext posts the load events to the thread
        /// pool rather than to the control's thread.
        /// </summary>
        SynchronizationContext ui = new SynchronizationContext();
        int loads;

        public WebBrowser()
        {
            document = new Document(this, null);
            show("", "about:blank");
        }

        /// <summary>
        /// The window handle and size are ignored, and no view is created in that window, unlike
        /// the engine.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            ui = SynchronizationContext.Current ?? ui;
            return true;
        }

        public bool Initialized => true;
        public IDocument Document => document;
        public INavigation Navigation => this;
        public IWindow Window => null;
        public bool Offline { get; set; }

        // The page in place of the one shown, with an <html> element even where the source has none.
        internal void show(string html, string address)
        {
            HtmlAgilityPack.HtmlDocument parsed = new HtmlAgilityPack.HtmlDocument();
            parsed.LoadHtml(html);
            if (parsed.DocumentNode.Element("html") == null)
            {
                parsed.LoadHtml("<html><body>" + html + "</body></html>");
            }
            page = parsed;
            root = parsed.DocumentNode.Element("html");
            url = address;
        }

        // WebBrowser.DocumentText sets the document element's OuterHTML: a page load of its own, done at once.
        internal void load_text(string html)
        {
            Interlocked.Increment(ref loads);
            show(html, "about:blank");
            started(url);
            finished();
        }

        void started(string address)
        {
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(address, null));
        }

        void finished()
        {
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
        }

        void post(Action action)
        {
            ui.Post(state => action(), null);
        }

        internal string resolve(string value)
        {
            Uri page_uri, full;
            if (Uri.TryCreate(url, UriKind.Absolute, out page_uri) && page_uri.Scheme != "about" && Uri.TryCreate(page_uri, value, out full))
            {
                return full.AbsoluteUri;
            }
            return value;
        }

        void navigate(string address, string form_data)
        {
            int load = Interlocked.Increment(ref loads);
            address = address.Trim();
            if (address == "")
            {
                address = "about:blank";
            }
            else if (address.StartsWith("/"))
            {
                address = "file://" + address;
            }
            else if (!Regex.IsMatch(address, "^[a-zA-Z][a-zA-Z0-9+.-]*:"))
            {
                address = "http://" + address;
            }
            Uri uri;
            if (!Uri.TryCreate(address, UriKind.Absolute, out uri))
            {
                uri = new Uri("about:blank");
            }
            address = uri.AbsoluteUri;
            post(() => started(address));
            if (uri.Scheme == "about")
            {
                show("", address);
                post(finished);
                return;
            }
            ThreadPool.QueueUserWorkItem(state =>
            {
                string final_address;
                string html = fetch(address, form_data, out final_address);
                post(() =>
                {
                    if (load == Volatile.Read(ref loads))
                    {
                        show(html, final_address);
                        LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
                        // Only iframe elements are fetched as inner frames; the frames of a
                        // frameset are not loaded.
                        frames(load, new Queue<string>(root.Descendants("iframe").Select(frame => resolve(value_of(frame, "src")))));
                    }
                });
            });
        }

        // As Internet Explorer does, each inner frame of the page is loaded (here one after another) and completes
        // before the page does; the frame's document is not kept.
        void frames(int load, Queue<string> sources)
        {
            if (sources.Count == 0)
            {
                LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
                return;
            }
            string source = sources.Dequeue();
            ThreadPool.QueueUserWorkItem(state =>
            {
                string final_address;
                fetch(source, null, out final_address);
                post(() =>
                {
                    if (load == Volatile.Read(ref loads))
                    {
                        LoadFinished?.Invoke(this, new LoadFinishedEventArgs(final_address));
                        frames(load, sources);
                    }
                });
            });
        }

        static string fetch(string address, string form_data, out string final_address)
        {
            final_address = address;
            try
            {
                WebRequest request = WebRequest.Create(address);
                HttpWebRequest http = request as HttpWebRequest;
                if (http != null)
                {
                    http.CookieContainer = cookies;
                    http.AllowAutoRedirect = true;
                    // A fixed user agent is sent in place of the engine's own.
                    http.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 6.0)";
                }
                if (form_data != null)
                {
                    byte[] body = Encoding.UTF8.GetBytes(form_data);
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                WebResponse response;
                try
                {
                    response = request.GetResponse();
                }
                catch (WebException e) when (e.Response != null)
                {
                    response = e.Response;
                }
                using (response)
                {
                    final_address = response.ResponseUri.AbsoluteUri;
                    Match charset = Regex.Match(response.ContentType ?? "", @"charset=""?([\w-]+)", RegexOptions.IgnoreCase);
                    Encoding encoding = Encoding.UTF8;
                    if (charset.Success)
                    {
                        try
                        {
                            // Only the charset of the Content-Type header is read, not one named
                            // inside the page. A missing or unknown charset gives UTF-8.
                            encoding = Encoding.GetEncoding(charset.Groups[1].Value);
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (System.Exception e) when (e is WebException || e is IOException || e is NotSupportedException || e is UriFormatException)
            {
                // A failed fetch is shown as a small page holding the error's message, in place of
                // the engine's own error page.
                return "<html><head><title>Cannot display the webpage</title></head><body>" + WebUtility.HtmlEncode(e.Message) + "</body></html>";
            }
        }

        // HtmlElement.InvokeMember("click") on a link or a submit button, or ("submit") on a form.
        internal void invoke(HtmlNode node, string method)
        {
            string type = node.GetAttributeValue("type", node.Name == "button" ? "submit" : "").ToLowerInvariant();
            if (method == "submit" && node.Name == "form")
            {
                submit(node, null);
            }
            else if (method == "click" && node.Name == "a" && node.Attributes["href"] != null)
            {
                navigate(resolve(HtmlEntity.DeEntitize(node.GetAttributeValue("href", ""))), null);
            }
            else if (method == "click" && (node.Name == "input" || node.Name == "button") && (type == "submit" || type == "image"))
            {
                HtmlNode form = node.Ancestors("form").FirstOrDefault();
                if (form != null)
                {
                    submit(form, node);
                }
            }
        }

        static string value_of(HtmlNode node, string name)
        {
            return HtmlEntity.DeEntitize(node.GetAttributeValue(name, ""));
        }

        void submit(HtmlNode form, HtmlNode button)
        {
            List<string> fields = new List<string>();
            // Values come from the attributes as the page was served or as set through
            // SetAttribute. File fields are left out and enctype is ignored, so every POST is sent
            // urlencoded.
            foreach (HtmlNode field in form.Descendants())
            {
                string name = value_of(field, "name");
                if (name == "" || field.Attributes["disabled"] != null)
                {
                    continue;
                }
                string type = value_of(field, "type").ToLowerInvariant();
                string value = null;
                if (field.Name == "input" && (type == "checkbox" || type == "radio"))
                {
                    value = field.Attributes["checked"] == null ? null : field.GetAttributeValue("value", "on");
                }
                else if (field.Name == "input" && type != "submit" && type != "image" && type != "button" && type != "reset" && type != "file")
                {
                    value = value_of(field, "value");
                }
                else if ((field.Name == "input" || field.Name == "button") && field == button)
                {
                    value = value_of(field, "value");
                }
                else if (field.Name == "textarea")
                {
                    value = HtmlEntity.DeEntitize(field.InnerText);
                }
                else if (field.Name == "select")
                {
                    HtmlNode option = field.Descendants("option").FirstOrDefault(o => o.Attributes["selected"] != null) ?? field.Descendants("option").FirstOrDefault();
                    if (option != null)
                    {
                        value = option.Attributes["value"] != null ? value_of(option, "value") : HtmlEntity.DeEntitize(option.InnerText).Trim();
                    }
                }
                if (value != null)
                {
                    fields.Add(WebUtility.UrlEncode(name) + "=" + WebUtility.UrlEncode(value));
                }
            }
            string data = string.Join("&", fields);
            string action = value_of(form, "action");
            string target = action == "" ? url : resolve(action);
            if (value_of(form, "method").ToLowerInvariant() == "post")
            {
                navigate(target, data);
            }
            else
            {
                int end = target.IndexOfAny(new char[] { '?', '#' });
                navigate((end < 0 ? target : target.Substring(0, end)) + "?" + data, null);
            }
        }

        public void Go(string url) => navigate(url, null);
        public void Go(string url, LoadFlags flags) => navigate(url, null);
        // Mono's WebBrowser reloads whenever the control is enabled or disabled (a modal dialog opening);
        // a page written in place (about:) has nothing to fetch again and keeps what was written.
        public void Reload() => reload();
        public void Reload(ReloadOption option) => reload();

        void reload()
        {
            if (!url.StartsWith("about:"))
            {
                navigate(url, null);
            }
        }

        public void Home() => navigate("about:blank", null);
        /// <summary>
        /// Stop does not abort a fetch under way. It only makes that fetch's result be dropped when
        /// it comes back.
        /// </summary>
        public void Stop() => Interlocked.Increment(ref loads);

        // No history is kept: the program keeps its own (WebBrowserControl.history_push).
        public bool Back() => false;
        public bool Forward() => false;
        public void Go(int index) => throw new NotSupportedException();
        public void Go(int index, bool relative) => throw new NotSupportedException();
        public bool CanGoBack => false;
        public bool CanGoForward => false;
        public int HistoryCount => 0;

        /// <summary>
        /// The address and content type given are ignored and the page is shown as about:blank, so
        /// resolve leaves its relative links as written.
        /// </summary>
        public void Render(string html) => load_text(html);
        public void Render(string html, string uri, string contentType) => load_text(html);
        public void Render(byte[] data) => load_text(Encoding.UTF8.GetString(data));

        // Nothing is drawn and no script runs: the control only has to exist.
        public void ExecuteScript(string script) { }
        public void Activate() { }
        public void Deactivate() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Resize(int width, int height) { }
        public void Shutdown() { }

        /// <summary>
        /// Alert, ContextMenuShown, CreateNewWindow, Focus and the key events are never raised
        /// here, though the engine raises them on user input.
        /// </summary>
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        /// <summary>
        /// The mouse events, NavigationRequested, ProgressChanged, SecurityChanged and
        /// StatusChanged are never raised here either.
        /// </summary>
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
    }
}
