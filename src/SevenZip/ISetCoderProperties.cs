namespace SevenZip
{
	/// <summary>
	/// Sets coder properties from an array of CoderPropID and an array of object values.
	/// </summary>
	public interface ISetCoderProperties
	{
		void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
	}
}
