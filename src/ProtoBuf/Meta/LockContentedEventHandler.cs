namespace ProtoBuf.Meta
{
	/// <summary>
	/// Event handler signature that carries a sender and a LockContentedEventArgs.
	/// </summary>
	public delegate void LockContentedEventHandler(object sender, LockContentedEventArgs args);
}
