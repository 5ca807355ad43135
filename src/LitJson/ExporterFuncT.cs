namespace LitJson
{
	/// <summary>
	/// Typed form of the export callback: it takes a T instead of an object and returns nothing.
	/// </summary>
	public delegate void ExporterFunc<T>(T obj, JsonWriter writer);
}
