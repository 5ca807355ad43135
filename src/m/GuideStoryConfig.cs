/*
 * Holds one story line for protobuf-net on tags 1 to 5: an int ID, an icon string, an int
 * position, a name string and a text string. Each property stores its value with no checks.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuideStoryConfig")]
	public class GuideStoryConfig : global::ProtoBuf.IExtensible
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
		private int _Pos;
		/// <summary>
		/// Pos is a bare int with no range set by this class, so any mapping of its values to
		/// screen places lives in the consumer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Pos
		{
			get { return _Pos; }
			set { _Pos = value; }
		}
		private string _Name;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private string _Text;
		/// <summary>
		/// Text is sent as length-prefixed UTF-8, so each non-ASCII character costs more than one
		/// byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Text
		{
			get { return _Text; }
			set { _Text = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
