namespace ProtoBuf
{
	/// <summary>
	/// Exposes an object's IExtension through one method that takes a createIfMissing flag.
	/// </summary>
	public interface IExtensible
	{
		IExtension GetExtensionObject(bool createIfMissing);
	}
}
