namespace LitJson
{
	/// <summary>
	/// Untyped import callback that maps one object input to an object result.
	/// </summary>
	internal delegate object ImporterFunc(object input);
}
