/// <summary>
/// Three relogin states numbered 0 to 2, with ReadyState as the zero default.
/// </summary>
public enum RELOGIN_STATE
{
	ReadyState,
	ToLoadingState,
	ClearState
}
