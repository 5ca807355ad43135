namespace ProtoBuf
{
	/// <summary>
	/// Three implicit field modes numbered 0 to 2, with None as the zero default.
	/// </summary>
	public enum ImplicitFields
	{
		None,
		AllPublic,
		AllFields
	}
}
