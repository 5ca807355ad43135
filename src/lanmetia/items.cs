/*
 * Declares four protobuf-net message contracts with the same wire shape: a required int id under
 * tag 1 and a required int num under tag 2, both written as plain varints. Each contract also
 * keeps an extension object that holds fields it does not know. Because the layouts match, bytes
 * written by one of these types decode as any of the others. Encoding a fresh instance always
 * gives the four bytes 0x08 0 0x10 0, as the tests check.
 */
namespace lanmetia
{
  /// <summary>
  /// An item of an activity reward: its id and count, both always written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityItemProto")]
  public class ActivityItemProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor when decoding.
    /// </summary>
    public ActivityItemProto() {}
    
    private int _id;
    /// <summary>
    /// IsRequired makes protobuf-net write the field even when it is 0. For example, id = 0 gives
    /// 0x08 0x00, where 0x08 is tag 1 with varint wire type. TwosComplement writes the int as a
    /// plain varint, so id = 5 takes one byte after the key. A negative id takes ten, because it is
    /// sign-extended to 64 bits rather than ZigZag-encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _num;
    /// <summary>
    /// Tag 2 gives the key byte 0x10, and num follows the same required, plain-varint rule as id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this contract does not declare, so that
    /// serialising the object again writes them back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this can return null when no unknown field was read. With true,
    /// protobuf-net creates the store on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A tool held in the mystery cave: its id and count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToolProto")]
  public class ToolProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same wire layout as ActivityItemProto: id under tag 1, num under tag 2, both required.
    /// </summary>
    public ToolProto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// Unknown fields of a decoded ToolProto are kept here, as in ActivityItemProto.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One item of the daily gift.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyGiftItemProto")]
  public class DailyGiftItemProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same two required fields and tags as ActivityItemProto, so bytes of either type decode as
    /// the other.
    /// </summary>
    public DailyGiftItemProto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One item of the weekly gift.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeeklyGiftItemProto")]
  public class WeeklyGiftItemProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same two required fields and tags as ActivityItemProto.
    /// </summary>
    public WeeklyGiftItemProto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _num;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
