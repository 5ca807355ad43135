/*
 * Holds one row of configuration read and written with protobuf-net: six required integer fields
 * on tags 1 to 6, each kept in a private backing field behind a plain get/set property with no
 * validation. The serializer reaches the data through the properties by tag number. Any field it
 * does not recognise goes to the extension object, so that field survives a round trip.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FixSoulConfig")]
	public class FixSoulConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;
		/// <summary>
		/// TwosComplement writes the int as a plain varint, so non-negative values stay short while
		/// any negative value, such as -1, takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _Lv;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Lv
		{
			get { return _Lv; }
			set { _Lv = value; }
		}
		private int _ConsumeCrack;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ConsumeCrack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ConsumeCrack
		{
			get { return _ConsumeCrack; }
			set { _ConsumeCrack = value; }
		}
		private int _AttributeType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AttributeType
		{
			get { return _AttributeType; }
			set { _AttributeType = value; }
		}
		private int _AttributeValue;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"AttributeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AttributeValue
		{
			get { return _AttributeValue; }
			set { _AttributeValue = value; }
		}
		private int _AttributePercent;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"AttributePercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AttributePercent
		{
			get { return _AttributePercent; }
			set { _AttributePercent = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this to reach unknown fields. With createIfMissing true, the helper
		/// allocates the store into extensionObject on first use. Otherwise it can return null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
