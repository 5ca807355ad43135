/// <summary>
/// Two target rules numbered 1 and 2, so zero is left unnamed.
/// </summary>
public enum S_TARGETLIVE_TYPE
{
	PreferSelectBody = 1,
	CanNotSelectBody
}
