/// <summary>
/// Two market goods kinds: Card is 1 and Diamond is 2, and no member has the value 0.
/// </summary>
public enum MARKET_GOOD_TYPE
{
	Card = 1,
	Diamond
}
