// items of the quick-info panel's menu (quick_info.menuitems), in the order they are added
public enum QMenu : int
{
	Trademe = 4,	// Trade Me traffic
}
