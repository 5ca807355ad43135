/*
 * Maps an integer key to a string for protobuf-net: field 1 is a varint int and field 2 a
 * length-prefixed string, both plain properties over private fields.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GStringUnitConfig")]
	public class GStringUnitConfig : global::ProtoBuf.IExtensible
	{
		private int _UnityID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UnityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UnityID
		{
			get { return _UnityID; }
			set { _UnityID = value; }
		}
		private string _UnitNameString;
		/// <summary>
		/// DataFormat.Default on a string means UTF-8 bytes preceded by their length.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UnitNameString", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string UnitNameString
		{
			get { return _UnitNameString; }
			set { _UnitNameString = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
