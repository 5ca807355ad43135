namespace LitJson
{
	/// <summary>
	/// Delegate that takes no arguments and returns an IJsonWrapper.
	/// </summary>
	public delegate IJsonWrapper WrapperFactory();
}
