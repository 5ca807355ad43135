namespace SevenZip.CommandLineParser
{
	/// <summary>
	/// Five switch kinds numbered 0 to 4, with Simple as the zero default.
	/// </summary>
	public enum SwitchType
	{
		Simple,
		PostMinus,
		LimitedPostString,
		UnLimitedPostString,
		PostChar
	}
}
