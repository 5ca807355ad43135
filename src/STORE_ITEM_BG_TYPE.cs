/// <summary>
/// Six store backgrounds numbered 1 to 6, so zero is left unnamed.
/// </summary>
public enum STORE_ITEM_BG_TYPE
{
	Gold = 1,
	Sliver,
	Brown,
	Event,
	Rmb,
	Item
}
