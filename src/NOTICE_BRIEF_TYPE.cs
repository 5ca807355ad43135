/// <summary>
/// Two brief kinds: Text is 1 and Pic is 2, and zero is left unnamed.
/// </summary>
public enum NOTICE_BRIEF_TYPE
{
	Text = 1,
	Pic
}
