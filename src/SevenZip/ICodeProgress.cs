namespace SevenZip
{
	/// <summary>
	/// Progress callback that receives the input and output sizes as longs.
	/// </summary>
	public interface ICodeProgress
	{
		void SetProgress(long inSize, long outSize);
	}
}
