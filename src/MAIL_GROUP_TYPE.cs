/// <summary>
/// Two mail groups: System is 0 and User is 1.
/// </summary>
public enum MAIL_GROUP_TYPE
{
	System = 0,
	User = 1
}
