// a shipping label waiting in the attention queue to be printed: the name line and the address lines
public class ShippingLabel {
    public ShippingLabel() {
        name = "";
        address = "";
    }
  public string name, address;
}
