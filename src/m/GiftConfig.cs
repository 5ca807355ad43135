/*
 * Describes one gift entry as a protobuf-net contract of seven required members: integers for the
 * key, rarity and a count, and strings for icon, name, description and contents. Properties only
 * store and return their backing fields. Nothing here relates ContentNum to GiftContents; each is
 * read and written on its own.
 */
namespace m
{
	/// <summary>
	/// The contract name sets the message name protobuf-net uses for this type in a generated
	/// schema. The tags, not the class name, decide the wire format.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftConfig")]
	public class GiftConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _Icon;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Icon
		{
			get { return _Icon; }
			set { _Icon = value; }
		}
		private string _Name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private string _Description;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		private int _Rarity;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Rarity
		{
			get { return _Rarity; }
			set { _Rarity = value; }
		}
		private int _ContentNum;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ContentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ContentNum
		{
			get { return _ContentNum; }
			set { _ContentNum = value; }
		}
		private string _GiftContents;
		/// <summary>
		/// GiftContents travels as one opaque string, and the serializer does not parse it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"GiftContents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GiftContents
		{
			get { return _GiftContents; }
			set { _GiftContents = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
