/*
 * Three deflate flavors numbered 0 to 2, with Store as the zero default.
 */
namespace Ionic.Zlib
{
	internal enum DeflateFlavor
	{
		Store,
		Fast,
		Slow
	}
}
