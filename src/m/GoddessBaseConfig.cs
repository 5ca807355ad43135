/*
 * Carries a small protobuf-net contract of three ints and one string on tags 1 to 4, with no ID
 * member. Each property stores its value directly with no checks.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoddessBaseConfig")]
	public class GoddessBaseConfig : global::ProtoBuf.IExtensible
	{
		private int _BlessSpend;
		/// <summary>
		/// Field numbers 1 to 4 fix the wire layout. Reordering the properties is harmless, but
		/// renumbering them breaks data written earlier.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BlessSpend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BlessSpend
		{
			get { return _BlessSpend; }
			set { _BlessSpend = value; }
		}
		private int _FreeTimes;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int FreeTimes
		{
			get { return _FreeTimes; }
			set { _FreeTimes = value; }
		}
		private string _EndBlessTime;
		/// <summary>
		/// EndBlessTime is a string, not a DateTime, so the serializer moves the text unchanged and
		/// any time parsing happens in the code that reads it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"EndBlessTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string EndBlessTime
		{
			get { return _EndBlessTime; }
			set { _EndBlessTime = value; }
		}
		private int _GoddessNum;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"GoddessNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoddessNum
		{
			get { return _GoddessNum; }
			set { _GoddessNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
