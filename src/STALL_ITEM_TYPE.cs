/// <summary>
/// Two stall item kinds: Card is 1 and Diamond is 2, the same values as in MARKET_GOOD_TYPE.
/// </summary>
public enum STALL_ITEM_TYPE
{
	Card = 1,
	Diamond
}
