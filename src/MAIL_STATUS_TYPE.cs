/// <summary>
/// Mail states numbered 0 to 2: Unread, Readed and Gotten.
/// </summary>
public enum MAIL_STATUS_TYPE
{
	Unread = 0,
	Readed = 1,
	Gotten = 2
}
