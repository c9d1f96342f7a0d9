/*
 * Checks WebInterface's static request results against a local HttpListener served on a background
 * thread. Each test constructs a WebInterface with 5000 and a cookie container, calls get or post,
 * then reads busy, error, error_message and the response fields, which are complete when the call
 * returns. The last test shows that a request on another thread leaves this thread's results
 * alone. Dispose closes the listener, which also ends the serving thread.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace AuctionManager.Tests
{
    public class WebInterfaceTests : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly string url;

        // A local web server: /page answers with a header, /form echoes the posted body,
        // /login sets a cookie, /cookie echoes the Cookie header, anything else is 404.
        public WebInterfaceTests()
        {
            // Binding to port 0 lets the system pick a free port. The probe is stopped so
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // HttpListener prefixes must end with a slash.
            url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(serve) { IsBackground = true }.Start();
        }

        void serve()
        {
            // GetContext blocks until a request arrives. It throws once Dispose closes the
            // listener, and the catch returns, ending the thread.
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                string body = "";
                switch (context.Request.Url.AbsolutePath)
                {
                    case "/page":
                        // The header lets the test check that response_headers is filled.
                        context.Response.AddHeader("content-disposition", "inline;filename=Current.csv");
                        body = "1,Listing";
                        break;
                    case "/form":
                        // Echoes the request's content type and body joined by |, so one string
                        // shows both.
                        body = context.Request.ContentType + "|" + new StreamReader(context.Request.InputStream).ReadToEnd();
                        break;
                    case "/login":
                        context.Response.AppendCookie(new Cookie("session", "abc123", "/"));
                        body = "logged in";
                        break;
                    case "/cookie":
                        body = context.Request.Headers["Cookie"] ?? "";
                        break;
                    default:
                        // A 404 with an empty body; HttpListener describes it as Not Found, which
                        // the error test looks for.
                        context.Response.StatusCode = 404;
                        break;
                }
                byte[] data = Encoding.UTF8.GetBytes(body);
                context.Response.OutputStream.Write(data, 0, data.Length);
                // Close sends and ends this response; requests are served one at a time.
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        [Fact]
        public void Get_has_finished_with_the_page_and_its_headers_when_it_returns()
        {
            new WebInterface(5000, new CookieContainer());
            WebInterface.get(url + "page");

            Assert.False(WebInterface.busy);
            Assert.False(WebInterface.error);
            Assert.Equal("1,Listing", WebInterface.response_data);
            Assert.Equal("1,Listing", Encoding.UTF8.GetString(WebInterface.response_bytes));
            Assert.Equal("inline;filename=Current.csv", WebInterface.response_headers["content-disposition"]);
        }

        [Fact]
        public void Post_sends_the_form_body_as_form_data()
        {
            new WebInterface(5000, new CookieContainer());
            WebInterface.post(url + "form", "email=a%40b.nz&password=x&Submit=Login");

            Assert.False(WebInterface.error);
            Assert.Equal("application/x-www-form-urlencoded|email=a%40b.nz&password=x&Submit=Login", WebInterface.response_data);
        }

        [Fact]
        public void A_missing_page_sets_error_with_Not_Found_and_leaves_an_empty_response()
        {
            new WebInterface(5000, new CookieContainer());
            WebInterface.get(url + "missing");

            Assert.False(WebInterface.busy);
            Assert.True(WebInterface.error);
            Assert.Contains("Not Found", WebInterface.error_message);
            Assert.Equal("", WebInterface.response_data);
        }

        [Fact]
        public void A_cookie_set_by_the_server_is_sent_back_on_the_next_request()
        {
            var cookies = new CookieContainer();
            new WebInterface(5000, cookies);
            WebInterface.get(url + "login");
            // A new WebInterface sharing the same container, so the cookie set by /login goes out
            // with /cookie.
            new WebInterface(5000, cookies);
            WebInterface.get(url + "cookie");

            Assert.Contains("session=abc123", WebInterface.response_data);
        }

        [Fact]
        public void A_request_on_another_thread_leaves_this_threads_results_alone()
        {
            new WebInterface(5000, new CookieContainer());
            WebInterface.get(url + "page");

            // The other thread's request fails on /missing, yet this thread's error and
            // response_data must still be its own /page result.
            var other = new Thread(() => { new WebInterface(5000, new CookieContainer()); WebInterface.get(url + "missing"); });
            other.Start();
            other.Join();

            Assert.False(WebInterface.error);
            Assert.Equal("1,Listing", WebInterface.response_data);
        }
    }
}
