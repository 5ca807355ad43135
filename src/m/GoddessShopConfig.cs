/*
 * Describes one shop entry for protobuf-net in eleven required fields: an ID, a type, a product id
 * and quantity, a price, a weight, a time-limit type, and four strings for time values. No member
 * depends on another in this class. TimeLimitType and the time strings are stored side by side,
 * and their meaning is left to the code that reads them.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoddessShopConfig")]
	public class GoddessShopConfig : global::ProtoBuf.IExtensible
	{
		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _Type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// ProductID and ProductQuantity are independent ints, and this class sets no lower bound
		/// on the quantity.
		/// </summary>
		private int _ProductID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ProductID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ProductID
		{
			get { return _ProductID; }
			set { _ProductID = value; }
		}
		private int _ProductQuantity;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ProductQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ProductQuantity
		{
			get { return _ProductQuantity; }
			set { _ProductQuantity = value; }
		}
		/// <summary>
		/// Price uses TwosComplement like the other ints. A price of 100 therefore takes one key
		/// byte plus one varint byte, since 100 is below 128.
		/// </summary>
		private int _Price;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		/// <summary>
		/// Weight is a plain int. Nothing here normalises weights or rejects zero or negative
		/// values, and a negative weight encodes as a ten-byte varint.
		/// </summary>
		private int _Weight;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Weight
		{
			get { return _Weight; }
			set { _Weight = value; }
		}
		private int _TimeLimitType;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"TimeLimitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TimeLimitType
		{
			get { return _TimeLimitType; }
			set { _TimeLimitType = value; }
		}
		/// <summary>
		/// StartTime, ContinueTime, TimeLimit1 and TimeLimit2 are strings. The serializer copies
		/// the text as it is and does not check that it parses as a time.
		/// </summary>
		private string _StartTime;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string StartTime
		{
			get { return _StartTime; }
			set { _StartTime = value; }
		}
		private string _ContinueTime;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ContinueTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ContinueTime
		{
			get { return _ContinueTime; }
			set { _ContinueTime = value; }
		}
		private string _TimeLimit1;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"TimeLimit1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TimeLimit1
		{
			get { return _TimeLimit1; }
			set { _TimeLimit1 = value; }
		}
		private string _TimeLimit2;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"TimeLimit2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TimeLimit2
		{
			get { return _TimeLimit2; }
			set { _TimeLimit2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
