/// <summary>
/// Two search sides: Provide is 1 and Require is 2, and no member has the value 0.
/// </summary>
public enum MARKET_CARD_SEARCH_TYPE
{
	Provide = 1,
	Require
}
