/// <summary>
/// Order acceptance results numbered 1 to 6, with Success as 1, so the zero default has no name.
/// </summary>
public enum MARKET_ACCEPT_ORDER_TYPE
{
	Success = 1,
	Not_Cooldown,
	Order_Not_Exist,
	Order_Provide_Not_Valid,
	Order_Timeout,
	Order_IsYoursUIdiot
}
