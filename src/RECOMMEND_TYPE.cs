/// <summary>
/// Four recommendation kinds numbered 1 to 4, so zero is left unnamed.
/// </summary>
public enum RECOMMEND_TYPE
{
	Level_Close = 1,
	Recharge_Close,
	Active,
	Last_Comrade
}
