/*
 * Maps a damage threshold to a point value for protobuf-net, with a double on tag 1 and an int on
 * tag 2.
 */
namespace m
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBossMarkConfig")]
	public class GuildBossMarkConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Damage is a double, so it can hold values beyond the int range, such as 3e9.
		/// </summary>
		private double _Damage;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double Damage
		{
			get { return _Damage; }
			set { _Damage = value; }
		}
		private int _Point;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Point
		{
			get { return _Point; }
			set { _Point = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
