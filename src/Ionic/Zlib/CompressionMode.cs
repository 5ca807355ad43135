/*
 * Two stream modes: Compress is 0, which is also the default, and Decompress is 1.
 */
namespace Ionic.Zlib
{
	public enum CompressionMode
	{
		Compress,
		Decompress
	}
}
