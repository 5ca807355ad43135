/// <summary>
/// Two relogin modes: ReStart is 0 and DirectStart is 1.
/// </summary>
public enum RELOGIN_TYPE
{
	ReStart,
	DirectStart
}
