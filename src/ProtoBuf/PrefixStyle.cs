namespace ProtoBuf
{
	/// <summary>
	/// Four prefix styles numbered 0 to 3, with None as the zero default.
	/// </summary>
	public enum PrefixStyle
	{
		None,
		Base128,
		Fixed32,
		Fixed32BigEndian
	}
}
