/*
 * Four block states numbered 0 to 3, with NeedMore as the zero default.
 */
namespace Ionic.Zlib
{
	internal enum BlockState
	{
		NeedMore,
		BlockDone,
		FinishStarted,
		FinishDone
	}
}
