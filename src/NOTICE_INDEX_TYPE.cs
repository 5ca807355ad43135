/// <summary>
/// Four index kinds numbered 1 to 4, so zero has no member.
/// </summary>
public enum NOTICE_INDEX_TYPE
{
	BigPrize = 1,
	Rule,
	Elite,
	Reward
}
