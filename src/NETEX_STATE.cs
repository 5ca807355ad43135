/// <summary>
/// Six exchange states numbered 0 to 5, with ReadyState as the zero default.
/// </summary>
public enum NETEX_STATE
{
	ReadyState,
	GoodState,
	FindExState,
	ThinkExState,
	ConfirmExState,
	ResumeNetState
}
