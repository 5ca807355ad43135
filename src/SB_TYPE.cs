/// <summary>
/// Four states numbered 0 to 3, with Null_Type as the zero default.
/// </summary>
public enum SB_TYPE
{
	Null_Type,
	Idle_Type,
	Stun_Type,
	Die_Type
}
