/*
 * Pairs a level with a cost as two required varint ints on tags 1 and 2, a lookup row for
 * protobuf-net with no logic of its own.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GodhoodCostConfig")]
	public class GodhoodCostConfig : global::ProtoBuf.IExtensible
	{
		private int _GoodHoodLevel;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GoodHoodLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoodHoodLevel
		{
			get { return _GoodHoodLevel; }
			set { _GoodHoodLevel = value; }
		}
		private int _GoodHoodCost;
		/// <summary>
		/// A cost of 300 encodes as two varint bytes, because values from 128 to 16383 need two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GoodHoodCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GoodHoodCost
		{
			get { return _GoodHoodCost; }
			set { _GoodHoodCost = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
