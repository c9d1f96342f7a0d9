// Stands in for the Trade Me web site: sessions and login, the pages anyone may see (home, listing,
// member feedback) and My Trade Me's account pages. Every page is rendered from the State.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;

namespace TradeMe
{
    public partial class Site
    {
        public State state;
        readonly Dictionary<string, Draft> sessions = new Dictionary<string, Draft>();
        readonly Dictionary<string, Func<Request, Draft, Response>> member_pages;
        const string www = "http://www.trademe.co.nz";

        public Site(State state)
        {
            this.state = state;
            member_pages = new Dictionary<string, Func<Request, Draft, Response>>(StringComparer.OrdinalIgnoreCase)
            {
                { "/MyTradeMe/Default.aspx", (r, d) => my_trade_me() },
                { "/MyTradeMe/WeeklySummary.aspx", (r, d) => weekly_summary() },
                { "/MyTradeMe/Export/MyListingsCSV.aspx", (r, d) => export_csv(r) },
                { "/MyTradeMe/Sell/Current.aspx", (r, d) => current_page(r) },
                { "/MyTradeMe/Sell/Sold.aspx", (r, d) => sold_page(r) },
                { "/MyTradeMe/Sell/Unsold.aspx", (r, d) => unsold_page(r) },
                { "/MyTradeMe/WatchListDelete.aspx", (r, d) => watchlist_delete(r) },
                { "/MyTradeMe/Feedback/SubmitDone.aspx", (r, d) => submit_feedback(r) },
                { "/MyTradeMe/MakeAnOffer.aspx", (r, d) => make_offer(r) },
                { "/MyTradeMe/MakeAnOfferDone.aspx", (r, d) => make_offer_done(r) },
                { "/Sell/WithdrawOffer.aspx", (r, d) => withdraw_offer(r) },
                { "/Browse/AddComment.aspx", (r, d) => add_comment(r) },
                { "/Sell/Category.aspx", sell_category },
                { "/Sell/Details.aspx", sell_details },
                { "/Sell/Photos.aspx", (r, d) => photos_page(d) },
                { "/Sell/RemovePhoto.aspx", remove_photo },
                { "/MyTradeMe/UploadPhoto.aspx", upload_photo_form },
                { "/Upload/MyPhoto.aspx", upload_photo },
                { "/MyTradeMe/UploadPhotoDone.aspx", (r, d) => page("Photo uploaded", "<p>Your photo has been uploaded.</p>") },
                { "/Sell/UploadPhotoComplete.aspx", upload_photo_complete },
                { "/Sell/Extras.aspx", sell_extras },
                { "/Sell/Confirm.aspx", sell_confirm },
                { "/MyTradeMe/AuctionDetailCommand.aspx", auction_detail_command },
            };
        }

        public Response handle(Request r)
        {
            if (r.host == "images.trademe.co.nz")
                return photo_file(r);
            if (r.host != "www.trademe.co.nz" && r.host != "secure.trademe.co.nz" && r.host != "trademe.co.nz")
                return Response.error(502, "Bad Gateway");
            switch (r.path.ToLowerInvariant())
            {
                case "/":
                case "/default.aspx":
                    return page("Trade Me", "<p>Welcome to Trade Me.</p>");
                case "/advert.aspx":
                    Response advert = page("Advert", "<p>Advertise on Trade Me.</p>");
                    advert.delay = 300;
                    return advert;
                case "/members/login.aspx":
                    return login_page(r.query.ContainsKey("url") ? r.query["url"] : "");
                case "/members/securelogin.aspx":
                    return secure_login(r);
                case "/members/feedback.aspx":
                    return feedback_page(r);
                case "/browse/listing.aspx":
                    return listing_page(r);
            }
            Func<Request, Draft, Response> member_page;
            if (!member_pages.TryGetValue(r.path, out member_page))
                return Response.error(404, "Not Found");
            string session = r.cookie("session");
            if (session == null || !sessions.ContainsKey(session))
                return Response.redirect(www + "/Members/Login.aspx?url=" + WebUtility.UrlEncode(r.path));
            if (state.maintenance)
                return page("Down for maintenance", "<p>My Trade Me is down for maintenance. Please try again later.</p>");
            return member_page(r, sessions[session]);
        }

        // ---- Pages and forms ----

        static Response page(string title, string content)
        {
            return Response.html("<html><head><title>" + enc(title) + " - Trade Me</title></head><body>"
                + "<div id=\"SiteHeader\"><a href=\"" + www + "/\">Trade Me</a></div>\n"
                + "<div id=\"main\">\n" + content + "\n</div></body></html>");
        }

        // The message is the site's own text, apostrophes as written ("don't have enough credit" is what the program looks for).
        static Response oops(string message)
        {
            return page("Error", "<div id=\"ErrorOops\" class=\"ErrorOops\"><h1>Oops! There was a problem.</h1><p>" + message + "</p></div>");
        }

        static string enc(string text)
        {
            return WebUtility.HtmlEncode(text ?? "");
        }

        static string money(decimal amount)
        {
            return "$" + amount.ToString("#,0.00", CultureInfo.InvariantCulture);
        }

        static decimal to_decimal(Dictionary<string, string> form, string name)
        {
            decimal d;
            string text;
            form.TryGetValue(name, out text);
            return decimal.TryParse((text ?? "").Replace("$", "").Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : -1;
        }

        static string field(Dictionary<string, string> form, string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value : "";
        }

        static int page_number(Request r)
        {
            int n;
            return r.query.ContainsKey("page") && int.TryParse(r.query["page"], out n) && n > 0 ? n : 1;
        }

        // ---- Login ----

        Response login_page(string url)
        {
            return page("Log in", "<h1 id=\"LoginContinueHeading\">Log in to continue</h1>"
                + "<form id=\"LoginForm\" method=\"post\" action=\"https://secure.trademe.co.nz/Members/SecureLogin.aspx\">"
                + "<input type=\"hidden\" name=\"url\" value=\"" + enc(url) + "\">"
                + "Email: <input type=\"text\" name=\"email\" id=\"page_email\"> "
                + "Password: <input type=\"password\" name=\"password\" id=\"page_password\"> "
                + "<input type=\"submit\" name=\"Submit\" id=\"LoginPageButton\" value=\"Login\"></form>");
        }

        Response secure_login(Request r)
        {
            Dictionary<string, string> form = Request.parse_form(r.body_text);
            string email = field(form, "email");
            if (r.method != "POST")
                return login_page("");
            if (email.IndexOf('@') < 0)
                return login_failed("You must enter a valid email address.");
            if (email != state.member.email || field(form, "password") != state.member.password)
                return login_failed("You have entered an incorrect password.");

            string session = Guid.NewGuid().ToString("N");
            sessions[session] = new Draft();
            string url = field(form, "url");
            Response response = Response.redirect(www + (url.StartsWith("/") ? url : "/MyTradeMe/Default.aspx"));
            response.headers.Add(new KeyValuePair<string, string>("Set-Cookie", "session=" + session
                + "; expires=" + DateTime.UtcNow.AddDays(1).ToString("ddd, dd-MMM-yyyy HH:mm:ss 'GMT'", CultureInfo.InvariantCulture)
                + "; domain=.trademe.co.nz; path=/"));
            return response;
        }

        // The reason, between the site's two adverts, each in an inner frame of its own. The adverts come later than the
        // page (see /advert.aspx), as over the internet, so the browser's loads of the two frames are apart, as the
        // program's login expects (src/Form1.TradeMeLogin.cs: a second load when the page is still SecureLogin.aspx).
        static Response login_failed(string reason)
        {
            return page("Log in", "<iframe src=\"" + www + "/Advert.aspx?place=top\"></iframe><p class=\"error\">" + reason + "</p>"
                + "<iframe src=\"" + www + "/Advert.aspx?place=side\"></iframe>");
        }

        // ---- My Trade Me ----

        string member_link(string id, string name)
        {
            return "<a href=\"" + www + "/Members/Listings.aspx?member=" + enc(id) + "\">" + enc(name) + "</a>";
        }

        Response my_trade_me()
        {
            Member m = state.member;
            var s = new StringBuilder();
            s.Append("<h1>My Trade Me</h1><p>Logged in as " + member_link(m.id, m.nickname) + "</p>");
            s.Append("<p>Account Balance: <b>" + money(m.balance) + "</b></p>");
            if (m.pay_now_balance >= 0)
                s.Append("<p><a href=\"/MyTradeMe/PayNow/Statement.aspx\">Pay Now</a> balance: <b>" + money(m.pay_now_balance) + "</b></p>");
            s.Append("<p><a href=\"/MyTradeMe/Sell/Current.aspx\">" + state.with_status("current").Count() + " current listings</a></p>");
            return page("My Trade Me", s.ToString());
        }

        Response weekly_summary()
        {
            return page("Weekly summary", "<p>Based on your account, you can list " + state.member.max_listings
                + " concurrent items at a time. You have " + state.with_status("current").Count() + " current listings.</p>");
        }

        // ---- Public pages ----

        Response listing_page(Request r)
        {
            Listing l = state.listing(r.query.ContainsKey("id") ? r.query["id"] : "");
            if (l == null)
                return oops("The listing you were looking for was not found.");
            var s = new StringBuilder();
            s.Append("<h1 id=\"ListingTitle\">" + enc(l.title) + "</h1><p>Listing #" + l.number + ", closes " + enc(l.closes) + "</p>");
            s.Append("<div id=\"ListingDescription\">" + enc(l.body) + "</div>");
            foreach (int photo in l.photos)
                s.Append("<img src=\"http://images.trademe.co.nz/photoserver/full/" + photo + ".jpg\">");
            s.Append("<div id=\"QuestionAndAnswers\">");
            for (int k = 0; k < l.questions.Count; k++)
            {
                Question q = l.questions[k];
                string ctl = "QuestionAndAnswers_QuestionsRepeater_ctl" + k.ToString("D2");
                s.Append("<div id=\"" + ctl + "_QuestionBit\">" + enc(q.text) + " <b>" + enc(q.asker) + "</b> (" + q.id + ")</div>");
                if (q.answer.Length > 0)
                    s.Append("<div id=\"" + ctl + "_Answer\">" + enc(q.answer) + "</div>");
                else
                    s.Append("<div id=\"" + ctl + "_SellerAnswerThis\"><a href=\"/Browse/AddComment.aspx?id=" + l.number + "&amp;qid=" + q.id + "\">Answer this</a></div>");
            }
            s.Append("</div>");
            return page(l.title, s.ToString());
        }

        Response feedback_page(Request r)
        {
            string id = r.query.ContainsKey("member") ? r.query["member"] : "";
            int per_page = 33;
            List<Feedback> all = state.feedback.Where(f => f.to_id == id).ToList();
            var s = new StringBuilder("<h1>Feedback</h1><table id=\"FeedbackTable\">");
            foreach (Feedback f in all.Skip((page_number(r) - 1) * per_page).Take(per_page))
            {
                s.Append("<tr><td><img src=\"/images/" + f.type + "_face1.gif\">"
                    + "<span>" + member_link(f.from_id, f.from_name) + "</span> "
                    + "<a href=\"" + www + "/Browse/Listing.aspx?id=" + enc(f.listing) + "\">(#" + enc(f.listing) + ")</a></td>"
                    + "<td>" + enc(f.text) + "</td></tr>\n");
            }
            s.Append("</table>");
            return page("Feedback", s.ToString());
        }

        Response photo_file(Request r)
        {
            string name = r.path.Substring(r.path.LastIndexOf('/') + 1).Replace(".jpg", "");
            Photo photo = state.photos.FirstOrDefault(p => p.id.ToString() == name);
            if (photo == null)
                return Response.error(404, "Not Found");
            return new Response { content_type = "image/jpeg", body = Convert.FromBase64String(photo.data) };
        }
    }
}
