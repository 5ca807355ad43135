/*
 * Declares protobuf-net message contracts, which are plain property bags whose ProtoMember tag
 * numbers, not their C# names, decide how each value is written to and read from the protobuf wire
 * format. ZeroOclockRefreshProto groups counters and lists of ids. BattleDetailInfoProto describes
 * one battle record and nests a BattlePersonInfoProto, which holds repeated BattleWeaponProto and
 * BattleRetinueProto entries, so a serializer walks from detail to info to the weapon and retinue
 * lists. WeeklyGiftProto and DailyGiftProto each wrap one repeated item list. None of the classes
 * has logic or shared state; each keeps its own extension object, so fields it does not know are
 * carried through a read and write round trip.
 */
namespace lanmetia
{
  /// <summary>
  /// The ProtoContract Name only names the message when a schema is produced, because the wire
  /// bytes carry tag numbers and never names; renaming the C# class or a property leaves the
  /// encoding unchanged. Serializable is a separate .NET runtime marker and has no effect on
  /// protobuf output.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZeroOclockRefreshProto")]
  public class ZeroOclockRefreshProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds each instance through this public parameterless constructor before it
    /// fills members, so the field initializers below set the value of every member that is absent
    /// from the incoming bytes.
    /// </summary>
    public ZeroOclockRefreshProto() {}
    
    /// <summary>
    /// A non-required member whose value equals its DefaultValue is skipped on write, and a reader
    /// leaves an absent member at its field initializer, so the two must stay equal: with both at
    /// 0, a value of 0 travels as no bytes and reads back as 0, but if the initializer were 5 while
    /// DefaultValue stayed 0, a sent 0 would arrive as 5.
    /// </summary>
    private double _mysteryCaveAdvanceExp = default(double);
    /// <summary>
    /// Tag 1 is this member's identity on the wire, and every tag in a message must be unique;
    /// changing or reusing a number makes existing bytes decode into the wrong member or be set
    /// aside as unknown data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mysteryCaveAdvanceExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double mysteryCaveAdvanceExp
    {
      get { return _mysteryCaveAdvanceExp; }
      set { _mysteryCaveAdvanceExp = value; }
    }
    /// <summary>
    /// TwosComplement writes an int as a plain varint, so small positive values are cheap and
    /// negative ones are not: 12 takes one byte, while -1 is sign-extended to 64 bits and takes ten
    /// bytes.
    /// </summary>
    private int _mysteryCaveCurLevel = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mysteryCaveCurLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mysteryCaveCurLevel
    {
      get { return _mysteryCaveCurLevel; }
      set { _mysteryCaveCurLevel = value; }
    }
    private int _mysteryCaveDayRemain = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mysteryCaveDayRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mysteryCaveDayRemain
    {
      get { return _mysteryCaveDayRemain; }
      set { _mysteryCaveDayRemain = value; }
    }
    private int _mysteryCaveTurnRemain = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mysteryCaveTurnRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mysteryCaveTurnRemain
    {
      get { return _mysteryCaveTurnRemain; }
      set { _mysteryCaveTurnRemain = value; }
    }
    /// <summary>
    /// The list is readonly and getter-only, so protobuf-net adds each decoded ToolProto to this
    /// existing instance instead of replacing it, and deserializing into an object that already
    /// holds items appends to them. Callers change the contents with Add or Clear, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lanmetia.ToolProto> _mysteryCaveTool = new global::System.Collections.Generic.List<lanmetia.ToolProto>();
    /// <summary>
    /// DataFormat.Default for a message type writes each element as its own length-delimited
    /// sub-message under tag 5, once per list entry, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"mysteryCaveTool", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.ToolProto> mysteryCaveTool
    {
      get { return _mysteryCaveTool; }
    }
  
    /// <summary>
    /// Tags 6, 7 and 8 are three independent optional counters that follow the same omit-when-zero
    /// rule; nothing in this class ties them to one another.
    /// </summary>
    private int _blackMarketCaptureNum = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"blackMarketCaptureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int blackMarketCaptureNum
    {
      get { return _blackMarketCaptureNum; }
      set { _blackMarketCaptureNum = value; }
    }
    private int _blackMarketHitNum = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"blackMarketHitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int blackMarketHitNum
    {
      get { return _blackMarketHitNum; }
      set { _blackMarketHitNum = value; }
    }
    private int _blackMarketRefreshNum = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"blackMarketRefreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int blackMarketRefreshNum
    {
      get { return _blackMarketRefreshNum; }
      set { _blackMarketRefreshNum = value; }
    }
    private int _greateSecretPlaceBattleTimes = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"greateSecretPlaceBattleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int greateSecretPlaceBattleTimes
    {
      get { return _greateSecretPlaceBattleTimes; }
      set { _greateSecretPlaceBattleTimes = value; }
    }
    /// <summary>
    /// This double and wantedTotalDamageBig at tag 17 are separate members, and nothing here keeps
    /// them in step, so code that sets one has to set the other itself if readers expect them to
    /// agree.
    /// </summary>
    private double _wantedTotalDamage = default(double);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"wantedTotalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double wantedTotalDamage
    {
      get { return _wantedTotalDamage; }
      set { _wantedTotalDamage = value; }
    }
    /// <summary>
    /// Repeated ints are not marked packed, so each entry is written with its own key: the key for
    /// tag 11 is (11&lt;&lt;3)|0 = 88, one byte, so three entries each below 128 cost 3 × 2 = 6
    /// bytes. Order and duplicates are kept as they are in the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _wantedAlreadyGot = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(11, Name=@"wantedAlreadyGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> wantedAlreadyGot
    {
      get { return _wantedAlreadyGot; }
    }
  
    private int _wantedChallengeTimes = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"wantedChallengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wantedChallengeTimes
    {
      get { return _wantedChallengeTimes; }
      set { _wantedChallengeTimes = value; }
    }
    private int _wishTimes = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"wishTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wishTimes
    {
      get { return _wishTimes; }
      set { _wishTimes = value; }
    }
    /// <summary>
    /// This is the same repeated-int layout as tag 11, with a key byte of (14&lt;&lt;3)|0 = 112; an
    /// empty list adds no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _weeklyGiftGot = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"weeklyGiftGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> weeklyGiftGot
    {
      get { return _weeklyGiftGot; }
    }
  
    /// <summary>
    /// The key byte for tag 15 is (15&lt;&lt;3)|0 = 120, the last tag whose key still fits in one
    /// varint byte.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _dailyGiftGot = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"dailyGiftGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> dailyGiftGot
    {
      get { return _dailyGiftGot; }
    }
  
    /// <summary>
    /// From tag 16 on the key needs two bytes: (16&lt;&lt;3)|0 = 128, which is above the 127 a
    /// single varint byte can hold.
    /// </summary>
    private int _killNum = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int killNum
    {
      get { return _killNum; }
      set { _killNum = value; }
    }
    /// <summary>
    /// An empty string equals the DefaultValue and is not written; a non-empty one costs a two-byte
    /// key of (17&lt;&lt;3)|2 = 138, a length varint and the UTF-8 bytes.
    /// </summary>
    private string _wantedTotalDamageBig = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"wantedTotalDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string wantedTotalDamageBig
    {
      get { return _wantedTotalDamageBig; }
      set { _wantedTotalDamageBig = value; }
    }
    /// <summary>
    /// Holds data for tags this class does not declare, captured while reading and written back
    /// when the object is serialized again; it stays null until something asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this off the public surface of the class. With
    /// createIfMissing false the helper returns the stored extension or null without allocating;
    /// with true it creates one and stores it through the ref field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A single battle record: scalar timings and counters, two float statistics, and an optional
  /// nested BattlePersonInfoProto under tag 9.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleDetailInfoProto")]
  public class BattleDetailInfoProto : global::ProtoBuf.IExtensible
  {
    public BattleDetailInfoProto() {}
    
    /// <summary>
    /// An empty string is omitted on write, so a reader cannot tell "not sent" apart from "sent
    /// empty".
    /// </summary>
    private string _macAddress = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"macAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string macAddress
    {
      get { return _macAddress; }
      set { _macAddress = value; }
    }
    /// <summary>
    /// The begin and end values are independent longs written as varints; any ordering or unit
    /// shared between them is up to the code that fills them.
    /// </summary>
    private long _battleBeginTime = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long battleBeginTime
    {
      get { return _battleBeginTime; }
      set { _battleBeginTime = value; }
    }
    private long _battleEndTime = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long battleEndTime
    {
      get { return _battleEndTime; }
      set { _battleEndTime = value; }
    }
    /// <summary>
    /// clickTimes (tag 4), autoClickTimes (tag 15) and bonusClickTimes (tag 16) are separate
    /// counters that this class neither sums nor compares.
    /// </summary>
    private int _clickTimes = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clickTimes
    {
      get { return _clickTimes; }
      set { _clickTimes = value; }
    }
    private int _enemyId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enemyId
    {
      get { return _enemyId; }
      set { _enemyId = value; }
    }
    private int _enemyLevel = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enemyLevel
    {
      get { return _enemyLevel; }
      set { _enemyLevel = value; }
    }
    private int _battleResult = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleResult
    {
      get { return _battleResult; }
      set { _battleResult = value; }
    }
    private string _description = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }
    /// <summary>
    /// A null reference is not written. When tag 9 is read the serializer fills a
    /// BattlePersonInfoProto, creating it if this member is null and merging into it otherwise, so
    /// readers of a message without tag 9 get null and must check for it.
    /// </summary>
    private lanmetia.BattlePersonInfoProto _info = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lanmetia.BattlePersonInfoProto info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// remainingHP pairs with the string remainingHPBig at tag 14, in the same way
    /// wantedTotalDamage pairs with its Big member; both are set independently.
    /// </summary>
    private double _remainingHP = default(double);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"remainingHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double remainingHP
    {
      get { return _remainingHP; }
      set { _remainingHP = value; }
    }
    /// <summary>
    /// FixedSize writes the float as four raw bytes whatever its value, after a one-byte key of
    /// (11&lt;&lt;3)|5 = 93, so a non-zero value costs 5 bytes; 0 matches the default and is
    /// skipped.
    /// </summary>
    private float _clickIntervalVariance = default(float);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"clickIntervalVariance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float clickIntervalVariance
    {
      get { return _clickIntervalVariance; }
      set { _clickIntervalVariance = value; }
    }
    /// <summary>
    /// This uses the same fixed four-byte layout under tag 12, with a key byte of (12&lt;&lt;3)|5 =
    /// 101.
    /// </summary>
    private float _clickPosDistanceVariance = default(float);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"clickPosDistanceVariance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float clickPosDistanceVariance
    {
      get { return _clickPosDistanceVariance; }
      set { _clickPosDistanceVariance = value; }
    }
    /// <summary>
    /// The version value travels inside the message like any other int; this class does not branch
    /// on it or check it.
    /// </summary>
    private int _version = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int version
    {
      get { return _version; }
      set { _version = value; }
    }
    private string _remainingHPBig = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"remainingHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string remainingHPBig
    {
      get { return _remainingHPBig; }
      set { _remainingHPBig = value; }
    }
    private int _autoClickTimes = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"autoClickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int autoClickTimes
    {
      get { return _autoClickTimes; }
      set { _autoClickTimes = value; }
    }
    /// <summary>
    /// Tag 16 needs a two-byte key, the same as killNum in ZeroOclockRefreshProto.
    /// </summary>
    private int _bonusClickTimes = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"bonusClickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bonusClickTimes
    {
      get { return _bonusClickTimes; }
      set { _bonusClickTimes = value; }
    }
    /// <summary>
    /// Keeps unknown-tag data for this message so it survives a round trip; it is separate from the
    /// extension store of the nested info object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds a combatant's stats as nine doubles at tags 1 to 9, each with a string partner at tags
  /// 14 to 22, plus level values and repeated weapon and retinue entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattlePersonInfoProto")]
  public class BattlePersonInfoProto : global::ProtoBuf.IExtensible
  {
    public BattlePersonInfoProto() {}
    
    /// <summary>
    /// The doubles map to their string partners in order: hp↔hpBig, clickDamage↔clickDamageBig, and
    /// so on up to blockDamage↔blockDamageBig, so for each pair the string's tag is the double's
    /// tag plus 13.
    /// </summary>
    private double _hp = default(double);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private double _clickDamage = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double clickDamage
    {
      get { return _clickDamage; }
      set { _clickDamage = value; }
    }
    private double _reduceDamage = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double reduceDamage
    {
      get { return _reduceDamage; }
      set { _reduceDamage = value; }
    }
    private double _secondDamage = default(double);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double secondDamage
    {
      get { return _secondDamage; }
      set { _secondDamage = value; }
    }
    private double _recoverHp = default(double);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double recoverHp
    {
      get { return _recoverHp; }
      set { _recoverHp = value; }
    }
    private double _CriX = default(double);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double CriX
    {
      get { return _CriX; }
      set { _CriX = value; }
    }
    private double _CriDamage = default(double);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double CriDamage
    {
      get { return _CriDamage; }
      set { _CriDamage = value; }
    }
    private double _blockX = default(double);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double blockX
    {
      get { return _blockX; }
      set { _blockX = value; }
    }
    private double _blockDamage = default(double);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double blockDamage
    {
      get { return _blockDamage; }
      set { _blockDamage = value; }
    }
    /// <summary>
    /// lv and reborns are optional varint ints at tags 10 and 11, omitted when 0.
    /// </summary>
    private int _lv = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    private int _reborns = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reborns
    {
      get { return _reborns; }
      set { _reborns = value; }
    }
    /// <summary>
    /// Each weapon is written as a length-delimited sub-message under tag 12; inside it, id and lv
    /// are required, so every element carries at least those two fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lanmetia.BattleWeaponProto> _weapon = new global::System.Collections.Generic.List<lanmetia.BattleWeaponProto>();
    [global::ProtoBuf.ProtoMember(12, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.BattleWeaponProto> weapon
    {
      get { return _weapon; }
    }
  
    /// <summary>
    /// Retinue entries use tag 13, and every field inside each one is required.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lanmetia.BattleRetinueProto> _retinue = new global::System.Collections.Generic.List<lanmetia.BattleRetinueProto>();
    [global::ProtoBuf.ProtoMember(13, Name=@"retinue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.BattleRetinueProto> retinue
    {
      get { return _retinue; }
    }
  
    /// <summary>
    /// The key for tag 14 is (14&lt;&lt;3)|2 = 114 and fits in one byte; the partner strings from
    /// tag 16 to 22 need two-byte keys.
    /// </summary>
    private string _hpBig = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hpBig
    {
      get { return _hpBig; }
      set { _hpBig = value; }
    }
    private string _clickDamageBig = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"clickDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clickDamageBig
    {
      get { return _clickDamageBig; }
      set { _clickDamageBig = value; }
    }
    private string _reduceDamageBig = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"reduceDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reduceDamageBig
    {
      get { return _reduceDamageBig; }
      set { _reduceDamageBig = value; }
    }
    private string _secondDamageBig = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"secondDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string secondDamageBig
    {
      get { return _secondDamageBig; }
      set { _secondDamageBig = value; }
    }
    private string _recoverHpBig = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"recoverHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string recoverHpBig
    {
      get { return _recoverHpBig; }
      set { _recoverHpBig = value; }
    }
    private string _CriXBig = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"CriXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CriXBig
    {
      get { return _CriXBig; }
      set { _CriXBig = value; }
    }
    private string _CriDamageBig = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"CriDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CriDamageBig
    {
      get { return _CriDamageBig; }
      set { _CriDamageBig = value; }
    }
    private string _blockXBig = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"blockXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string blockXBig
    {
      get { return _blockXBig; }
      set { _blockXBig = value; }
    }
    private string _blockDamageBig = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"blockDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string blockDamageBig
    {
      get { return _blockDamageBig; }
      set { _blockDamageBig = value; }
    }
    /// <summary>
    /// Unknown-tag data for a combatant is kept here, independently of the enclosing
    /// BattleDetailInfoProto.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One weapon entry in a combatant's weapon list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleWeaponProto")]
  public class BattleWeaponProto : global::ProtoBuf.IExtensible
  {
    public BattleWeaponProto() {}
    
    /// <summary>
    /// IsRequired = true gives no DefaultValue skip, so the member is written on every serialize
    /// even when it is 0: an id of 0 still costs a one-byte key and a one-byte value.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _lv;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    /// <summary>
    /// rank and raise are optional here but required in BattleRetinueProto, so a weapon with rank 0
    /// sends no rank bytes while a retinue entry with rank 0 does.
    /// </summary>
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _raise = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raise
    {
      get { return _raise; }
      set { _raise = value; }
    }
    /// <summary>
    /// Unknown-tag data for this weapon entry is kept per element.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One retinue entry, with the same four member names and tags as BattleWeaponProto but all of
  /// them required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleRetinueProto")]
  public class BattleRetinueProto : global::ProtoBuf.IExtensible
  {
    public BattleRetinueProto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _lv;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    /// <summary>
    /// Because rank is required it is written even at 0, unlike the optional rank in
    /// BattleWeaponProto.
    /// </summary>
    private int _rank;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// raise is also required, so each serialized retinue entry carries all four tags.
    /// </summary>
    private int _raise;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int raise
    {
      get { return _raise; }
      set { _raise = value; }
    }
    /// <summary>
    /// Unknown-tag data for this retinue entry is kept per element.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A wrapper message whose only declared member is a repeated item list, so an instance with an
  /// empty list and no extension data serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeeklyGiftProto")]
  public class WeeklyGiftProto : global::ProtoBuf.IExtensible
  {
    public WeeklyGiftProto() {}
    
    /// <summary>
    /// Elements are appended to this readonly list on read, each one decoded from its own
    /// length-delimited sub-message under tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lanmetia.WeeklyGiftItemProto> _item = new global::System.Collections.Generic.List<lanmetia.WeeklyGiftItemProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.WeeklyGiftItemProto> item
    {
      get { return _item; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// This has the same shape as WeeklyGiftProto, but with a different element type; both use tag 1
  /// for their list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyGiftProto")]
  public class DailyGiftProto : global::ProtoBuf.IExtensible
  {
    public DailyGiftProto() {}
    
    /// <summary>
    /// As in WeeklyGiftProto, reading appends to the existing list, so reusing an instance for a
    /// second read accumulates items unless the list is cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lanmetia.DailyGiftItemProto> _item = new global::System.Collections.Generic.List<lanmetia.DailyGiftItemProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.DailyGiftItemProto> item
    {
      get { return _item; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
