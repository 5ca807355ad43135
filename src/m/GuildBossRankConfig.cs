/*
 * Pairs a number on tag 1 with a contribution string on tag 2 for protobuf-net, both required.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossRankConfig")]
	public class GuildBossRankConfig : global::ProtoBuf.IExtensible
	{
		private int _No;
		/// <summary>
		/// No acts as the row key, but no ordering or uniqueness is enforced here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"No", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int No
		{
			get { return _No; }
			set { _No = value; }
		}
		private string _Contribution;
		/// <summary>
		/// Contribution is carried as a string, so the serializer does not interpret its content.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Contribution", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Contribution
		{
			get { return _Contribution; }
			set { _Contribution = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
