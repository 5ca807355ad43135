/*
 * Extends IProtoSerializer with checks for callbacks and instance creation, creation of an
 * instance from a ProtoReader, and callback invocation with a SerializationContext.
 */
namespace ProtoBuf.Serializers
{
	internal interface IProtoTypeSerializer : IProtoSerializer
	{
		bool HasCallbacks(ProtoBuf.Meta.TypeModel.CallbackType callbackType);

		bool CanCreateInstance();

		object CreateInstance(ProtoReader source);

		void Callback(object value, ProtoBuf.Meta.TypeModel.CallbackType callbackType, SerializationContext context);
	}
}
