// holds data associated with a current auction, from the current listings csv file and page

class CurrentAuction {
    public CurrentAuction() {
        number = "";
        title = "";
        date = System.DateTime.Now;
    }
  public string number, title;
    public System.DateTime date;
  public decimal current_bid, start, reserve, buy_now, listing_fees, promotion_fees;
  public int watchers, views, questions, bids;
  public bool gallery, bold, feature, home_page;
}
