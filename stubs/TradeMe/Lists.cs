// Stands in for the Trade Me web site: My Trade Me's lists of current, sold and unsold listings (pages
// and CSV exports), removing listings, placing feedback, fixed price offers and answering questions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace TradeMe
{
    public partial class Site
    {
        static string yes(bool b)
        {
            return b ? "yes" : "no";
        }

        static string csv(params object[] values)
        {
            return string.Join(",", values.Select(v => "\"" + Convert.ToString(v, CultureInfo.InvariantCulture).Replace("\"", "\"\"") + "\"")) + "\r\n";
        }

        static string csv_date(string date)
        {
            return State.date(date).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
        }

        Response export_csv(Request r)
        {
            string type = r.query.ContainsKey("ListingType") ? r.query["ListingType"] : "";
            var s = new StringBuilder();
            if (type == "Current")
            {
                s.Append(csv("Listing #", "Title", "Category", "Listed", "Listing fee", "Promotion fees", "Start price", "Reserve price",
                    "Buy Now price", "Duration", "Closing date", "Subtitle", "Photos", "Feature", "Gallery", "Bold", "Homepage",
                    "Bids", "Questions", "Views", "Watchers", "Current bid"));
                foreach (Listing l in state.with_status("current"))
                    s.Append(csv(l.number, l.title, l.category, "", money(l.listing_fee), money(l.promotion_fee), money(l.start), money(l.reserve),
                        money(l.buy_now), l.days, csv_date(l.closes), "", l.photos.Count, yes(l.feature), yes(l.gallery), yes(l.bold), yes(l.homepage),
                        l.bids, l.questions.Count(q => q.answer.Length == 0), l.views, l.watchers, money(l.bid)));
            }
            else if (type == "Sold")
            {
                s.Append(csv("Listing #", "Title", "Category", "Sale date", "Sale type", "Sale price", "Quantity", "Shipping",
                    "Buyer", "Delivery address", "Message from buyer", "Buyer email", "Buyer member #"));
                foreach (Listing l in state.with_status("sold"))
                    foreach (Buyer b in l.buyers)
                        s.Append(csv(l.number, l.title, l.category, csv_date(b.sold), b.type, money(b.price), 1, b.shipping,
                            b.name, b.address, b.message, b.email, b.id));
            }
            else
                return oops("Unknown listing type.");
            Response response = Response.html(s.ToString());
            response.content_type = "text/csv";
            response.headers.Add(new KeyValuePair<string, string>("Content-Disposition", "inline;filename=" + type + ".csv"));
            return response;
        }

        // The head of a list page: "N ... items" and, when there is more than one page, a link per page.
        string list_head(string what, int total, string url)
        {
            int pages = (total + state.page_size - 1) / state.page_size;
            var s = new StringBuilder("<table id=\"ListHead\"><tr><td><small>" + total + " " + what + (total == 1 ? "" : "s") + "</small></td><td>");
            for (int p = 1; pages > 1 && p <= pages; p++)
                s.Append("<a href=\"" + url + "?filter=all&amp;page=" + p + "\">" + p + "</a> ");
            return s.Append("</td></tr></table>\n").ToString();
        }

        IEnumerable<T> on_page<T>(IEnumerable<T> items, Request r)
        {
            return items.Skip((page_number(r) - 1) * state.page_size).Take(state.page_size);
        }

        Response current_page(Request r)
        {
            List<Listing> current = state.with_status("current").ToList();
            var s = new StringBuilder(list_head("current item", current.Count, "/MyTradeMe/Sell/Current.aspx") + "<table id=\"ListingsTable\">");
            int i = 0;
            foreach (Listing l in on_page(current, r))
            {
                int unanswered = l.questions.Count(q => q.answer.Length == 0);
                s.Append("<tr id=\"row2" + i + "\"><td><a href=\"" + www + "/Browse/Listing.aspx?id=" + l.number + "\">" + enc(l.title) + "</a></td></tr>");
                if (unanswered > 0)
                    s.Append("<tr id=\"option6" + i + "\"><td><a href=\"" + www + "/Browse/Listing.aspx?id=" + l.number + "#questions\">" + unanswered + " unanswered question" + (unanswered == 1 ? "" : "s") + "</a></td></tr>");
                s.Append("<tr id=\"row3" + i + "\"><td><small>Activity - Bids: " + l.bids + ", Bidders/Watchers: " + l.watchers + ", Views: " + l.views + ".</small></td></tr>\n");
                i++;
            }
            return page("Items I'm selling", s.Append("</table>").ToString());
        }

        Response sold_page(Request r)
        {
            var sales = state.with_status("sold").SelectMany(l => l.buyers.Select(b => new { l, b })).ToList();
            var s = new StringBuilder(list_head("sold item", sales.Count, "/MyTradeMe/Sell/Sold.aspx") + "<table id=\"ListingsTable\">");
            int i = 0;
            foreach (var sale in on_page(sales, r))
            {
                Listing l = sale.l;
                Buyer b = sale.b;
                s.Append("<tr id=\"row2" + i + "\"><td><a href=\"" + www + "/Browse/Listing.aspx?id=" + l.number + "\">" + enc(l.title) + "</a> <small>(#" + l.number + ")</small></td>");
                s.Append("<td>" + member_link(b.id, b.name) + " " + money(b.price) + " <small>" + enc(b.type) + "</small></td><td>");
                s.Append(b.feedback_placed ? "<a href=\"/MyTradeMe/Feedback/Placed.aspx\">Feedback placed</a> "
                    : "<a href=\"/MyTradeMe/Feedback/Place.aspx?id=" + l.number + "\">Place feedback</a> ");
                if (b.feedback_received)
                    s.Append("<a href=\"" + www + "/Members/Feedback.aspx?member=" + state.member.id + "\">Feedback received</a> ");
                if (b.paid)
                    s.Append("<a href=\"/MyTradeMe/PayNow/Statement.aspx\">Payment received</a>");
                s.Append("</td></tr>\n");
                if (l.buyers.Count > 1)
                    s.Append("<tr id=\"row5" + i + "\"><td>Multiple buyers</td></tr>\n");
                i++;
            }
            return page("Sold items", s.Append("</table>").ToString());
        }

        Response unsold_page(Request r)
        {
            List<Listing> unsold = state.with_status("unsold").ToList();
            var s = new StringBuilder(list_head("unsold item", unsold.Count, "/MyTradeMe/Sell/Unsold.aspx") + "<table id=\"ListingsTable\">");
            int i = 0;
            foreach (Listing l in on_page(unsold, r))
            {
                s.Append("<tr id=\"row2" + i + "\"><td><a href=\"" + www + "/Browse/Listing.aspx?id=" + l.number + "\">" + enc(l.title) + "</a> <small>(#" + l.number + ")</small>");
                s.Append("<small>Closed:  " + State.date(l.closes).ToString("ddd d MMM h:mm tt", CultureInfo.InvariantCulture) + "</small>");
                if (l.reserve > 0)
                    s.Append("<small>Reserve " + money(l.reserve) + "</small>");
                s.Append("</td><td>");
                if (l.offer_state.Length > 0)
                    s.Append("<div>Offered for " + money(l.offer) + "</div>");
                else
                    s.Append("<div>No bids</div>");
                if (l.offer_state == "open")
                    s.Append("<input type=\"submit\" name=\"cmdWithdrawOffer_" + l.number + "\" value=\"Withdraw offer\">");
                else if (l.watcher_ids.Count > 0 && l.offer_state.Length == 0)
                    s.Append("<input type=\"submit\" name=\"cmdMakeOffer_" + l.number + "\" value=\"Make an offer\">");
                if (l.offer_state != "open")
                    s.Append("<input type=\"submit\" name=\"cmdRelist_" + l.number + "\" value=\"Relist\">");
                s.Append("</td></tr>\n");
                i++;
            }
            return page("Unsold items", s.Append("</table>").ToString());
        }

        // GET: asks to confirm removing sold listings (browser); POST: removes them, then back to refurl.
        Response watchlist_delete(Request r)
        {
            Dictionary<string, string> form = r.method == "POST" ? Request.parse_form(r.body_text) : r.query;
            string kind = field(form, "ref");
            string status = kind == "unsold" ? "unsold" : "sold";
            string[] numbers = field(form, "auction_list").Split(',');
            List<Listing> found = state.with_status(status).Where(l => numbers.Contains(l.number)).ToList();
            if (r.method != "POST")
            {
                if (found.Count == 0)
                    return page("Delete from Sold items", "<p><img src=\"/images/warning.gif\"> Delete from Sold items: none of these listings were found.</p>");
                return page("Delete from Sold items", "<p>Delete from Sold items: " + found.Count + " listing(s).</p>"
                    + "<form method=\"post\" action=\"/MyTradeMe/WatchlistDelete.aspx\">"
                    + "<input type=\"hidden\" name=\"ref\" value=\"" + enc(kind) + "\"><input type=\"hidden\" name=\"type\" value=\"log\">"
                    + "<input type=\"hidden\" name=\"auction_list\" value=\"" + enc(field(form, "auction_list")) + "\">"
                    + "<input type=\"hidden\" name=\"refurl\" value=\"" + enc(field(form, "refurl")) + "\">"
                    + "<input type=\"submit\" id=\"submit1\" name=\"submit1\" value=\"Delete\"></form>");
            }
            state.listings.RemoveAll(l => found.Contains(l));
            string back = field(form, "refurl");
            return Response.redirect(www + (back.StartsWith("/") ? back : "/MyTradeMe/Default.aspx"));
        }

        Response submit_feedback(Request r)
        {
            Dictionary<string, string> form = Request.parse_form(r.body_text);
            Listing l = state.listing(field(form, "ReferenceId"));
            Buyer b = l == null ? null : l.buyers.FirstOrDefault(x => x.id == field(form, "OtherMemberId"));
            if (b == null)
                return oops("You can only place feedback on a member you have traded with.");
            string positive = field(form, "positive");
            b.feedback_placed = true;
            state.feedback.Add(new Feedback { from_id = state.member.id, from_name = state.member.nickname, to_id = b.id, listing = l.number,
                type = positive == "1" ? "happy" : positive == "2" ? "neutral" : "sad", text = field(form, "feedback"), role = field(form, "OtherMemberRole") });
            return page("Feedback placed", "<p>Thank you, your feedback on " + enc(b.name) + " has been placed.</p>");
        }

        Response make_offer(Request r)
        {
            Listing l = state.listing(field(r.query, "id"));
            if (l == null || l.status == "current" || l.watcher_ids.Count == 0)
                return Response.error(400, "Bad Request");
            var s = new StringBuilder("<form method=\"post\" action=\"/MyTradeMe/MakeAnOfferDone.aspx\"><p>Make a fixed price offer on #" + l.number + " to:</p>");
            foreach (string id in l.watcher_ids)
                s.Append("<input type=\"checkbox\" name=\"bidder_id_" + enc(id) + "\" checked=\"checked\"> member " + enc(id) + "<br>");
            return page("Make an offer", s.Append("</form>").ToString());
        }

        Response make_offer_done(Request r)
        {
            Dictionary<string, string> form = Request.parse_form(r.body_text);
            Listing l = state.listing(field(form, "id"));
            decimal price = to_decimal(form, "offer_price");
            if (l == null || l.status == "current" || price <= 0 || !form.Keys.Any(k => k.StartsWith("bidder_id_")))
                return oops("The offer could not be made.");
            l.offer = price;
            l.offer_state = "open";
            int.TryParse(field(form, "valid_for"), out l.offer_days);
            return page("Offer made", "<p>Your offer of " + money(price) + " has been sent.</p>");
        }

        Response withdraw_offer(Request r)
        {
            Listing l = state.listing(field(r.query, "id"));
            if (l == null || l.offer_state != "open")
                return oops("There is no offer to withdraw on this listing.");
            l.offer_state = "withdrawn";
            return page("Offer withdrawn", "<p>Your offer on #" + l.number + " has been withdrawn.</p>");
        }

        Response add_comment(Request r)
        {
            Dictionary<string, string> form = Request.parse_form(r.body_text);
            Listing l = state.listing(field(form, "id"));
            Question q = l == null ? null : l.questions.FirstOrDefault(x => x.id.ToString() == field(form, "qid"));
            if (q == null || field(form, "comment").Trim().Length == 0)
                return oops("The question could not be answered.");
            q.answer = field(form, "comment");
            return Response.redirect(www + "/Browse/Listing.aspx?id=" + l.number);
        }
    }
}
