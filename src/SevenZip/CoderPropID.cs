namespace SevenZip
{
	/// <summary>
	/// The LZMA coder properties: the dictionary size and the literal and position bit settings.
	/// </summary>
	public enum CoderPropID
	{
		DictionarySize,
		PosStateBits,
		LitContextBits,
		LitPosBits
	}
}
