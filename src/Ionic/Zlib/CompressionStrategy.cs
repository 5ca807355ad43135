/*
 * Three compression strategies numbered 0 to 2, with Default also holding the zero value.
 */
namespace Ionic.Zlib
{
	public enum CompressionStrategy
	{
		Default,
		Filtered,
		HuffmanOnly
	}
}
