/// <summary>
/// Two icon kinds: Hero is 1 and Pic is 2, and no member has the value 0.
/// </summary>
public enum STORE_ITEM_ICON_TYPE
{
	Hero = 1,
	Pic
}
