namespace ProtoBuf
{
	/// <summary>
	/// Time scales run from Days at 0 through Ticks at 5, with MinMax set apart at 15.
	/// </summary>
	internal enum TimeSpanScale
	{
		Days,
		Hours,
		Minutes,
		Seconds,
		Milliseconds,
		Ticks,
		MinMax = 15
	}
}
