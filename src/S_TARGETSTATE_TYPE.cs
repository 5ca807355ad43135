/// <summary>
/// Target kinds numbered 1 to 11 with 5 skipped, so ATKHighestType is 6.
/// </summary>
public enum S_TARGETSTATE_TYPE
{
	CurType = 1,
	RandomType,
	SelfType,
	HPLestType,
	ATKHighestType = 6,
	RelativeCurType,
	HPPctMaxType,
	HPPctMinType,
	AGIMaxType,
	AGIMinType
}
