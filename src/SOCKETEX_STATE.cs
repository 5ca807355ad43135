/// <summary>
/// Four socket states numbered 0 to 3, with ReadyState as the zero default.
/// </summary>
public enum SOCKETEX_STATE
{
	ReadyState,
	GoodState,
	SocketExState,
	ConfirmExState
}
