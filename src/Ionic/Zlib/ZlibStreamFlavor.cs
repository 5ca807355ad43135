/*
 * Stream format tags counted up from 1950, so ZLIB is 1950, DEFLATE 1951 and GZIP 1952.
 */
namespace Ionic.Zlib
{
	internal enum ZlibStreamFlavor
	{
		ZLIB = 1950,
		DEFLATE,
		GZIP
	}
}
