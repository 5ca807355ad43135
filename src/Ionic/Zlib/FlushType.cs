/*
 * Five flush kinds numbered 0 to 4, with None as the zero default.
 */
namespace Ionic.Zlib
{
	public enum FlushType
	{
		None,
		Partial,
		Sync,
		Full,
		Finish
	}
}
