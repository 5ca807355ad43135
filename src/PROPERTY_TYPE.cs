/// <summary>
/// Property kinds numbered 0 to 6, with Null taking the zero default.
/// </summary>
public enum PROPERTY_TYPE
{
	Null,
	ATK,
	MIG,
	AGI,
	DEF,
	HPorCOM,
	Luck
}
