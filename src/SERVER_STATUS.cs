/// <summary>
/// Server statuses numbered 1 to 5, so zero has no named member.
/// </summary>
public enum SERVER_STATUS
{
	Full = 1,
	New,
	Notice,
	MaitainanceAndNeedToPopUpNotice,
	MaitainanceAndNeedToPopUpNotice2
}
