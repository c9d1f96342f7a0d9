// Stands in for the Trade Me web site: what the site knows (the member, categories, listings with
// their bids, buyers, questions and offers, feedback, photos). Loaded from and saved to a JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;

namespace TradeMe
{
    public class Member
    {
        public string email = "";
        public string password = "";
        public string id = "";
        public string nickname = "";
        public decimal balance;
        public decimal pay_now_balance = -1;    // below zero: no Pay Now account
        public int max_listings = 50;
    }

    public class Category
    {
        public int id;
        public int parent;
        public string label = "";
    }

    public class Buyer
    {
        public string id = "";
        public string name = "";
        public string email = "";
        public string address = "";
        public string message = "";
        public string type = "Auction";         // "Auction", "Buy Now", "Fixed price offer"
        public decimal price;
        public string shipping = "";
        public string sold = "";                // date sold
        public bool paid;
        public bool feedback_placed;
        public bool feedback_received;
    }

    public class Question
    {
        public int id;
        public string asker = "";
        public string text = "";
        public string answer = "";
    }

    public class Listing
    {
        public string number = "";
        public string title = "";
        public string status = "current";       // current, sold, unsold
        public int category;
        public string body = "";
        public decimal start, reserve, buy_now, bid;
        public int bids, watchers, views, days = 7;
        public decimal listing_fee, promotion_fee;
        public bool gallery, bold, feature, homepage;
        public string closes = "";              // closing date and time
        public List<int> photos = new List<int>();
        public List<Question> questions = new List<Question>();
        public List<Buyer> buyers = new List<Buyer>();
        public List<string> watcher_ids = new List<string>();
        public decimal offer;                   // fixed price offer made to watcher_ids
        public string offer_state = "";         // "", "open", "withdrawn"
        public int offer_days;
    }

    public class Feedback
    {
        public string from_id = "";             // who placed it
        public string from_name = "";
        public string to_id = "";               // about whom
        public string listing = "";
        public string type = "happy";           // happy, neutral, sad
        public string text = "";
        public string role = "";
    }

    public class Photo
    {
        public int id;
        public string filename = "";
        public string data = "";                // base64
    }

    public class State
    {
        public Member member = new Member();
        public List<Category> categories = new List<Category>();
        public List<Listing> listings = new List<Listing>();
        public List<Feedback> feedback = new List<Feedback>();
        public List<Photo> photos = new List<Photo>();
        public int next_number = 100000001;
        public int next_photo = 5000001;
        public int next_question = 9001;
        public int page_size = 25;
        public decimal listing_fee = 0.90m;
        public bool maintenance;                // My Trade Me answers with the "down for maintenance" page

        public static State load(string json)
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<State>(json);
        }

        public static State load_file(string path)
        {
            return File.Exists(path) ? load(File.ReadAllText(path)) : new State();
        }

        public string to_json()
        {
            return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(this);
        }

        public Listing listing(string number)
        {
            return listings.FirstOrDefault(l => l.number == number);
        }

        public IEnumerable<Listing> with_status(string status)
        {
            return listings.Where(l => l.status == status);
        }

        public static DateTime date(string text)
        {
            DateTime d;
            return DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d) ? d : DateTime.Now;
        }
    }
}
