namespace LitJson
{
	/// <summary>
	/// Untyped export callback that takes a value as object, writes it through a JsonWriter and
	/// returns nothing.
	/// </summary>
	internal delegate void ExporterFunc(object obj, JsonWriter writer);
}
