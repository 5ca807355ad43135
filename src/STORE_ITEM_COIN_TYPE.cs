/// <summary>
/// Coin kinds numbered 1 to 3, matching the names and values of the first three members of
/// STORE_ITEM_BG_TYPE.
/// </summary>
public enum STORE_ITEM_COIN_TYPE
{
	Gold = 1,
	Sliver,
	Brown
}
