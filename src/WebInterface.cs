using System;
using System.IO;
using System.Net;
using System.Text;

/// <summary>
/// Gets and posts web pages for the Trade Me jobs, the update check and the update download.
/// The constructor sets the timeout and cookie container that the next get/post uses; the request's
/// results are static, one set per thread, so the update check and a que job do not share them.
/// get and post are synchronous: busy is false again when they return.
/// </summary>
public class WebInterface
{
    /// <summary>
    /// Each thread sees its own copy of these fields. On a thread that never ran the constructor,
    /// timeout is 0 and cookies are null, so that thread uses the framework's timeouts and a fresh
    /// cookie container for each request.
    /// </summary>
    [ThreadStatic] static int timeout;
    [ThreadStatic] static CookieContainer cookies;
    [ThreadStatic] static HttpWebRequest request;

    [ThreadStatic] public static bool busy;
    [ThreadStatic] public static bool error;
    [ThreadStatic] public static string error_message;
    [ThreadStatic] public static string response_data;
    [ThreadStatic] public static byte[] response_bytes;
    [ThreadStatic] public static WebHeaderCollection response_headers;
    [ThreadStatic] public static int progress;
    [ThreadStatic] public static long data_received;
    [ThreadStatic] public static long data_length;

    public WebInterface(int timeout_ms, CookieContainer cookie_container)
    {
        timeout = timeout_ms;
        cookies = cookie_container;
    }

    public static void get(string url)
    {
        get(url, true);
    }

    public static void get(string url, bool allow_auto_redirect)
    {
        send("GET", url, allow_auto_redirect, null);
    }

    /// <summary>
    /// Posts form_data, an already encoded x-www-form-urlencoded string.
    /// </summary>
    public static void post(string url, string form_data)
    {
        send("POST", url, true, form_data);
    }

    public static void Abort()
    {
        if (request != null)
            request.Abort();
    }

    static void send(string method, string url, bool allow_auto_redirect, string form_data)
    {
        byte[] body;

        // Every result is reset before the request, so a failed call never leaves the previous
        // call's data behind.
        busy = true;
        error = false;
        error_message = "";
        response_data = "";
        response_bytes = new byte[0];
        response_headers = new WebHeaderCollection();
        progress = 0;
        data_received = 0;
        data_length = 0;

        try
        {
            request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.AllowAutoRedirect = allow_auto_redirect;
            request.CookieContainer = cookies ?? new CookieContainer();
            // A timeout of zero or less keeps the HttpWebRequest defaults for both timeouts.
            if (timeout > 0)
            {
                request.Timeout = timeout;
                request.ReadWriteTimeout = timeout;
            }
            if (form_data != null)
            {
                body = Encoding.UTF8.GetBytes(form_data);
                request.ContentType = "application/x-www-form-urlencoded";
                // The length is the UTF-8 byte count, not the character count, and it must be set
                // before the request stream is opened.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                read_response(response);
        }
        catch (WebException e)
        {
            error = true;
            error_message = e.Message;
            // A server that answers with an error status may still send a page the caller reads.
            if (e.Response != null)
            {
                using (WebResponse response = e.Response)
                {
                    // A failure while reading the error page is ignored, so error_message keeps
                    // the original cause.
                    try { read_response((HttpWebResponse)response); }
                    catch (Exception) { }
                }
            }
        }
        catch (Exception e)
        {
            error = true;
            error_message = e.Message;
        }
        // Cleared so that a later Abort on this thread does nothing.
        request = null;
        busy = false;
    }

    static void read_response(HttpWebResponse response)
    {
        byte[] buffer = new byte[8192];
        int read;

        response_headers = response.Headers;
        // ContentLength is -1 when the server sends no length. Progress then stays at 0 until it
        // jumps to 100 at the end.
        data_length = response.ContentLength;
        using (Stream stream = response.GetResponseStream())
        using (MemoryStream data = new MemoryStream())
        {
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                data.Write(buffer, 0, read);
                data_received += read;
                if (data_length > 0)
                    progress = (int)(data_received * 100 / data_length);
            }
            response_bytes = data.ToArray();
        }
        progress = 100;
        // The body is always decoded as UTF-8, whatever charset the headers declare. Raw bytes
        // stay in response_bytes.
        response_data = Encoding.UTF8.GetString(response_bytes);
    }
}
