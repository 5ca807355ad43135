namespace ProtoBuf
{
	/// <summary>
	/// Five data formats numbered 0 to 4, with Default as the zero value.
	/// </summary>
	public enum DataFormat
	{
		Default,
		ZigZag,
		TwosComplement,
		FixedSize,
		Group
	}
}
