namespace ProtoBuf.Meta
{
	/// <summary>
	/// Event handler signature that carries a sender and a TypeFormatEventArgs.
	/// </summary>
	public delegate void TypeFormatEventHandler(object sender, TypeFormatEventArgs args);
}
