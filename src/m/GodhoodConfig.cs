/*
 * Describes one entry of this feature for protobuf-net: an int key on tag 1 and three strings for
 * an icon, a display name and a target attribute.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GodhoodConfig")]
	public class GodhoodConfig : global::ProtoBuf.IExtensible
	{
		private int _GoodHoodID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GoodHoodID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoodHoodID
		{
			get { return _GoodHoodID; }
			set { _GoodHoodID = value; }
		}
		private string _Icon;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Icon
		{
			get { return _Icon; }
			set { _Icon = value; }
		}
		private string _GodHoodName;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GodHoodName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GodHoodName
		{
			get { return _GodHoodName; }
			set { _GodHoodName = value; }
		}
		private string _TargetAttribute;
		/// <summary>
		/// TargetAttribute is a string rather than an int, so whatever attribute it names is
		/// resolved by the reader, not here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TargetAttribute", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TargetAttribute
		{
			get { return _TargetAttribute; }
			set { _TargetAttribute = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Extension storage is created lazily. A plain instance holds no extension object until
		/// one is requested with createIfMissing set to true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
