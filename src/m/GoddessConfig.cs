/*
 * Defines one goddess row for protobuf-net with fourteen required members: an ID, six strings for
 * names, assets and item or pool data, an initial star level, five peak-skill ints on tags 9 to
 * 13, and an upgrade item int. Every property is a bare getter and setter over its field. The
 * extension object keeps fields from data that this class does not declare.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoddessConfig")]
	public class GoddessConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Each ProtoMember tag below is the member's identity on the wire, while the Name string
		/// is only metadata. Renaming a property therefore keeps old data readable as long as the
		/// tag stays the same.
		/// </summary>
		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _GoddessName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GoddessName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GoddessName
		{
			get { return _GoddessName; }
			set { _GoddessName = value; }
		}
		private string _ModelName;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ModelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ModelName
		{
			get { return _ModelName; }
			set { _ModelName = value; }
		}
		private string _Icon;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Icon
		{
			get { return _Icon; }
			set { _Icon = value; }
		}
		/// <summary>
		/// SummonItems, WishPool and LuckyGiftBag are each carried as a single string, and the
		/// serializer neither splits nor validates them.
		/// </summary>
		private string _SummonItems;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"SummonItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string SummonItems
		{
			get { return _SummonItems; }
			set { _SummonItems = value; }
		}
		private string _WishPool;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"WishPool", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string WishPool
		{
			get { return _WishPool; }
			set { _WishPool = value; }
		}
		private string _LuckyGiftBag;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"LuckyGiftBag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string LuckyGiftBag
		{
			get { return _LuckyGiftBag; }
			set { _LuckyGiftBag = value; }
		}
		private int _InitialStarLv;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"InitialStarLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int InitialStarLv
		{
			get { return _InitialStarLv; }
			set { _InitialStarLv = value; }
		}
		/// <summary>
		/// The five peak-skill values are separate fields rather than one repeated field, so each
		/// has its own tag. A sixth would need a new tag of 15 or higher, because 14 is taken.
		/// </summary>
		private int _PeakSkill1;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"PeakSkill1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PeakSkill1
		{
			get { return _PeakSkill1; }
			set { _PeakSkill1 = value; }
		}
		private int _PeakSkill2;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"PeakSkill2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PeakSkill2
		{
			get { return _PeakSkill2; }
			set { _PeakSkill2 = value; }
		}
		private int _PeakSkill3;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"PeakSkill3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PeakSkill3
		{
			get { return _PeakSkill3; }
			set { _PeakSkill3 = value; }
		}
		private int _PeakSkill4;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"PeakSkill4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PeakSkill4
		{
			get { return _PeakSkill4; }
			set { _PeakSkill4 = value; }
		}
		private int _PeakSkill5;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"PeakSkill5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PeakSkill5
		{
			get { return _PeakSkill5; }
			set { _PeakSkill5 = value; }
		}
		private int _UpStarNeedItem;
		/// <summary>
		/// Because this member is required and uses TwosComplement, a zero here is still written,
		/// as the tag 14 key followed by one varint byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"UpStarNeedItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UpStarNeedItem
		{
			get { return _UpStarNeedItem; }
			set { _UpStarNeedItem = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown tags met while reading, such as 15, are stored through this hook, so serialising
		/// the object again keeps them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
