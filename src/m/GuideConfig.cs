/*
 * Describes one guide step for protobuf-net: an ID, a guide type, a story id, two strings naming a
 * prefab and its parent, and a version number. All six are required members on tags 1 to 6.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuideConfig")]
	public class GuideConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _GuideType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GuideType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GuideType
		{
			get { return _GuideType; }
			set { _GuideType = value; }
		}
		/// <summary>
		/// StoryID is stored as a plain int, and nothing in this class checks that a matching
		/// GuideStoryConfig ID exists.
		/// </summary>
		private int _StoryID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"StoryID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StoryID
		{
			get { return _StoryID; }
			set { _StoryID = value; }
		}
		/// <summary>
		/// GuidePrefabParent and GuidePrefab are strings that pass through unchanged, with no
		/// lookup or path check in this class.
		/// </summary>
		private string _GuidePrefabParent;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"GuidePrefabParent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuidePrefabParent
		{
			get { return _GuidePrefabParent; }
			set { _GuidePrefabParent = value; }
		}
		private string _GuidePrefab;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"GuidePrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuidePrefab
		{
			get { return _GuidePrefab; }
			set { _GuidePrefab = value; }
		}
		private int _FunctionVersionNeeded;
		/// <summary>
		/// FunctionVersionNeeded is only data here; any comparison against a running version
		/// happens outside this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"FunctionVersionNeeded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int FunctionVersionNeeded
		{
			get { return _FunctionVersionNeeded; }
			set { _FunctionVersionNeeded = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
