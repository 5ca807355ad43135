/// <summary>
/// Three buff kinds numbered 1 to 3: Positive, Negative and Neutral.
/// </summary>
public enum S_BUFFHELP_TYPE
{
	Positive = 1,
	Negative,
	Neutral
}
