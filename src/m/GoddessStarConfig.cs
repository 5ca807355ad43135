/*
 * Maps a star level to a required star count and a percentage increase for protobuf-net, using
 * tags 1 to 3 with two ints and one double.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoddessStarConfig")]
	public class GoddessStarConfig : global::ProtoBuf.IExtensible
	{
		private int _StarLv;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StarLv
		{
			get { return _StarLv; }
			set { _StarLv = value; }
		}
		/// <summary>
		/// NeedStar is only stored. No check here ties it to StarLv or requires it to grow with the
		/// level.
		/// </summary>
		private int _NeedStar;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NeedStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int NeedStar
		{
			get { return _NeedStar; }
			set { _NeedStar = value; }
		}
		private double _AttributePercentageUp;
		/// <summary>
		/// As a double, this value keeps fractions such as 0.5 exactly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AttributePercentageUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double AttributePercentageUp
		{
			get { return _AttributePercentageUp; }
			set { _AttributePercentageUp = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
