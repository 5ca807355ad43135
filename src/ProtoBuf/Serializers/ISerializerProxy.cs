namespace ProtoBuf.Serializers
{
	/// <summary>
	/// Exposes a single read-only IProtoSerializer through its Serializer property.
	/// </summary>
	internal interface ISerializerProxy
	{
		IProtoSerializer Serializer
		{
			get;
		}
	}
}
