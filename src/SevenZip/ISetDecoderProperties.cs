namespace SevenZip
{
	/// <summary>
	/// Configures a decoder from a byte array of properties.
	/// </summary>
	public interface ISetDecoderProperties
	{
		void SetDecoderProperties(byte[] properties);
	}
}
