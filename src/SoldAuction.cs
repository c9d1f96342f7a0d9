// holds data associated with a sold auction, from the sold listings csv file and page

class SoldAuction {
    public SoldAuction() {
        number = "";
        title = "";
        date = System.DateTime.Now;
        type = "";
        shipping = "";
        buyer_name = "";
        buyer_email = "";
        buyer_address = "";
        buyer_message = "";
        buyer_number = "";
    }
  public string number, title;
    public System.DateTime date;
  public decimal price;
  public string type, shipping;
  public string buyer_name, buyer_email, buyer_address, buyer_message, buyer_number;
  public bool fb_placed, fb_received, funds_received, multiple_buyers;
}
