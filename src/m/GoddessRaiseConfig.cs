/*
 * Holds one row keyed by star level for protobuf-net. It has ints for stone costs, a peak skill
 * and a reborn count, plus one double for a percentage increase. There is no logic: values pass
 * straight through the properties to private fields.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoddessRaiseConfig")]
	public class GoddessRaiseConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// StarLv is tag 1, but nothing here requires it to be unique or ordered across rows.
		/// </summary>
		private int _StarLv;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StarLv
		{
			get { return _StarLv; }
			set { _StarLv = value; }
		}
		private int _BirthStone;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BirthStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BirthStone
		{
			get { return _BirthStone; }
			set { _BirthStone = value; }
		}
		private int _UpStarStone;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UpStarStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UpStarStone
		{
			get { return _UpStarStone; }
			set { _UpStarStone = value; }
		}
		/// <summary>
		/// AttributePercentageUp is the only double in this class, so it holds fractional values
		/// such as 2.5 that the int members cannot.
		/// </summary>
		private double _AttributePercentageUp;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributePercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double AttributePercentageUp
		{
			get { return _AttributePercentageUp; }
			set { _AttributePercentageUp = value; }
		}
		private int _PeakSkill;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"PeakSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PeakSkill
		{
			get { return _PeakSkill; }
			set { _PeakSkill = value; }
		}
		/// <summary>
		/// All six tags are required, so RebornTimes and the other members are written on every
		/// serialisation, even when zero.
		/// </summary>
		private int _RebornTimes;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RebornTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RebornTimes
		{
			get { return _RebornTimes; }
			set { _RebornTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
