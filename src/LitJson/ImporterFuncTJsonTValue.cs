namespace LitJson
{
	/// <summary>
	/// Typed import callback that turns a TJson input into a TValue result.
	/// </summary>
	public delegate TValue ImporterFunc<TJson, TValue>(TJson input);
}
