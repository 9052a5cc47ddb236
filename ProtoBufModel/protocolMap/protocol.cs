/*
 * Declares the message classes this program hands to protobuf-net to turn into protocol-buffer
 * bytes and back. On the wire each value is known only by its ProtoMember number and encoding, so
 * the numbers must match the peer's schema; renaming a property changes nothing on the wire, but
 * renumbering one does. Members marked IsRequired are always written. The others are skipped when
 * they equal their DefaultValue, so a zero, an empty string or a null reads back the same as a
 * missing field. Every class implements IExtensible and keeps any fields it has no member for in a
 * private extension object, which carries them through a read and a later write. The classes share
 * no state and need no call order; an instance is only filled, serialized or read.
 */
namespace protocolMap
{
  /// <summary>
  /// Seven required floats, numbered 1 to 7. Each is always written as a one-byte tag plus four
  /// fixed bytes, so every instance encodes to exactly 35 bytes, whatever the values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GM_SET_WORLD_FILL_RATE_ARG")]
  public class CMD_GM_SET_WORLD_FILL_RATE_ARG : global::ProtoBuf.IExtensible
  {
    private float _rate;
    /// <summary>
    /// FixedSize gives a float wire type 5. The tag byte is (1&lt;&lt;3)|5 = 13, followed by the
    /// four bytes of the float, so a rate of 0 still costs five bytes because the member is
    /// required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rate
    {
      get { return _rate; }
      set { _rate = value; }
    }
    private float _rateBigJP;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rateBigJP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rateBigJP
    {
      get { return _rateBigJP; }
      set { _rateBigJP = value; }
    }
    private float _rateSmallJP;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rateSmallJP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rateSmallJP
    {
      get { return _rateSmallJP; }
      set { _rateSmallJP = value; }
    }
    private float _rateByBet;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rateByBet", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rateByBet
    {
      get { return _rateByBet; }
      set { _rateByBet = value; }
    }
    private float _rateFever;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rateFever", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rateFever
    {
      get { return _rateFever; }
      set { _rateFever = value; }
    }
    private float _rateMachine;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rateMachine", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float rateMachine
    {
      get { return _rateMachine; }
      set { _rateMachine = value; }
    }
    /// <summary>
    /// Member numbers 1 to 7 are taken. A new member needs an unused number, and peers that lack it
    /// will keep it as an unknown field rather than fail.
    /// </summary>
    private float _ratePersonal;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ratePersonal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float ratePersonal
    {
      get { return _ratePersonal; }
      set { _ratePersonal = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that have no matching member, such as numbers added by a
    /// newer peer, so that serializing the object again writes them back. It stays null until
    /// protobuf-net asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reached only through an IExtensible reference. It passes
    /// the field by ref to Extensible.GetExtensionObject, which creates and stores the extension
    /// only when createIfMissing is true; otherwise the result can be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries a single required int that is always written, even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GM_FAST_SPIN_ARG")]
  public class CMD_GM_FAST_SPIN_ARG : global::ProtoBuf.IExtensible
  {
    private int _num;
    /// <summary>
    /// TwosComplement writes a plain varint. num = 3 becomes tag 8 and then the byte 3, but num =
    /// -1 takes ten varint bytes because a negative value is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  /// Pairs a required count with a repeated list of ints under member 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GM_SM_FAST_SPIN_ARG")]
  public class CMD_GM_SM_FAST_SPIN_ARG : global::ProtoBuf.IExtensible
  {
    private int _num;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// The list is readonly and created with the object, so it is never null and has no setter.
    /// Callers fill it with Add, and deserializing appends the incoming items to whatever the list
    /// already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _BetNums = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The list is not marked packed, so each element is written with its own tag. BetNums [5, 10]
    /// becomes 16, 5, 16, 10, which is four bytes, and an empty list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"BetNums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> BetNums
    {
      get { return _BetNums; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Five required members and one optional ZigZag long. Member numbers 1 to 4 and their encodings
  /// are the same as in CMD_MAPSERVER_CHANGE_TO_KEEP_ARG.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_MAPSERVER_CHECK_KEEP_VALID_ARG")]
  public class CMD_MAPSERVER_CHECK_KEEP_VALID_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AgentID;
    /// <summary>
    /// A uint with TwosComplement is a plain varint: AgentID 300 is written as the bytes 0xAC 0x02
    /// after the tag byte 8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private int _KeepRoomID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"KeepRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int KeepRoomID
    {
      get { return _KeepRoomID; }
      set { _KeepRoomID = value; }
    }
    private int _KeepMachineIndex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"KeepMachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int KeepMachineIndex
    {
      get { return _KeepMachineIndex; }
      set { _KeepMachineIndex = value; }
    }
    private uint _AccID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccID
    {
      get { return _AccID; }
      set { _AccID = value; }
    }
    /// <summary>
    /// Has no initializer, so it starts as null, unlike PRT_PLAYER_DATA_ARG.Name, which starts as
    /// an empty string.
    /// </summary>
    private string _Name;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    /// <summary>
    /// Optional, so 0 is not written. ZigZag maps -1 to 1 and 1 to 2, which keeps small negative
    /// values to one byte after the tag (6&lt;&lt;3)|0 = 48. In PRT_PLAYER_DATA_ARG the member of
    /// the same name is a double, so copying between the two needs an explicit conversion.
    /// </summary>
    private long _KeepDateTime = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"KeepDateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long KeepDateTime
    {
      get { return _KeepDateTime; }
      set { _KeepDateTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Uses the same numbers 1 to 4 as CMD_MAPSERVER_CHECK_KEEP_VALID_ARG. Bytes of that message
  /// therefore read into this class with the four shared values filled in, while Name (5) and
  /// KeepDateTime (6) land in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_MAPSERVER_CHANGE_TO_KEEP_ARG")]
  public class CMD_MAPSERVER_CHANGE_TO_KEEP_ARG : global::ProtoBuf.IExtensible
  {
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private int _KeepRoomID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"KeepRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int KeepRoomID
    {
      get { return _KeepRoomID; }
      set { _KeepRoomID = value; }
    }
    private int _KeepMachineIndex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"KeepMachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int KeepMachineIndex
    {
      get { return _KeepMachineIndex; }
      set { _KeepMachineIndex = value; }
    }
    private uint _AccID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccID
    {
      get { return _AccID; }
      set { _AccID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares only members 2, 3 and 4, numbered as in CMD_MAPSERVER_CHANGE_TO_KEEP_ARG, and has no
  /// member 1. A field 1 in incoming bytes is kept in the extension object, not dropped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_MAPSERVER_CLEAR_KEEP_ARG")]
  public class CMD_MAPSERVER_CLEAR_KEEP_ARG : global::ProtoBuf.IExtensible
  {
    private int _KeepRoomID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"KeepRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int KeepRoomID
    {
      get { return _KeepRoomID; }
      set { _KeepRoomID = value; }
    }
    private int _KeepMachineIndex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"KeepMachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int KeepMachineIndex
    {
      get { return _KeepMachineIndex; }
      set { _KeepMachineIndex = value; }
    }
    private uint _AccID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccID
    {
      get { return _AccID; }
      set { _AccID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three required members plus a repeated list of strings. Msg has no initializer, so it starts
  /// as null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_MAPSERVER_ANNO_MSG_ARG")]
  public class CMD_MAPSERVER_ANNO_MSG_ARG : global::ProtoBuf.IExtensible
  {
    private int _MsgType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MsgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MsgType
    {
      get { return _MsgType; }
      set { _MsgType = value; }
    }
    private string _Msg;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Msg
    {
      get { return _Msg; }
      set { _Msg = value; }
    }
    private int _MsgID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MsgID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MsgID
    {
      get { return _MsgID; }
      set { _MsgID = value; }
    }
    /// <summary>
    /// Created with the object and never replaced. Each string is written length-prefixed under tag
    /// (4&lt;&lt;3)|2 = 34, in list order, and reading appends the strings in the order they
    /// arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _Params = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"Params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> Params
    {
      get { return _Params; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Only Money is required; members 2 to 16 are optional and are left out while they equal their
  /// defaults. A fresh instance with Money 0 encodes to two bytes, tag 8 and the byte 0, and
  /// reading those bytes leaves every other member at its initializer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_PLAYER_DATA_ARG")]
  public class PRT_PLAYER_DATA_ARG : global::ProtoBuf.IExtensible
  {
    private ulong _Money;
    /// <summary>
    /// A ulong written as a varint: values below 128 take one byte, and ulong.MaxValue takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong Money
    {
      get { return _Money; }
      set { _Money = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue are both an empty string. An empty name is therefore
    /// never written, and a message without field 2 reads back as an empty string, not null.
    /// </summary>
    private string _Name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    private uint _Level = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private ulong _Exp = default(ulong);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong Exp
    {
      get { return _Exp; }
      set { _Exp = value; }
    }
    private ulong _ExpBottom = default(ulong);
    /// <summary>
    /// ExpBottom, ExpTop and Exp are separate values; nothing in this class keeps Exp between the
    /// other two. The same holds for VipPoint and its Bottom and Top members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ExpBottom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong ExpBottom
    {
      get { return _ExpBottom; }
      set { _ExpBottom = value; }
    }
    private ulong _ExpTop = default(ulong);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ExpTop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong ExpTop
    {
      get { return _ExpTop; }
      set { _ExpTop = value; }
    }
    private int _VipLevel = default(int);
    /// <summary>
    /// A negative VipLevel, like any negative int member here, is written as ten varint bytes
    /// because it is sign-extended.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int VipLevel
    {
      get { return _VipLevel; }
      set { _VipLevel = value; }
    }
    private int _VipPoint = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"VipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int VipPoint
    {
      get { return _VipPoint; }
      set { _VipPoint = value; }
    }
    private int _VipPointBottom = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"VipPointBottom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int VipPointBottom
    {
      get { return _VipPointBottom; }
      set { _VipPointBottom = value; }
    }
    private int _VipPointTop = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"VipPointTop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int VipPointTop
    {
      get { return _VipPointTop; }
      set { _VipPointTop = value; }
    }
    private int _RoomID = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"RoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RoomID
    {
      get { return _RoomID; }
      set { _RoomID = value; }
    }
    private int _MachineIndex = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"MachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MachineIndex
    {
      get { return _MachineIndex; }
      set { _MachineIndex = value; }
    }
    private int _KeepRoomID = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"KeepRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int KeepRoomID
    {
      get { return _KeepRoomID; }
      set { _KeepRoomID = value; }
    }
    private int _KeepMachineIndex = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"KeepMachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int KeepMachineIndex
    {
      get { return _KeepMachineIndex; }
      set { _KeepMachineIndex = value; }
    }
    /// <summary>
    /// A double with a default of 0.0. A value of exactly 0 is not written, so it reads back the
    /// same as a missing field.
    /// </summary>
    private double _KeepDateTime = default(double);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"KeepDateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double KeepDateTime
    {
      get { return _KeepDateTime; }
      set { _KeepDateTime = value; }
    }
    private uint _Flag = default(uint);
    /// <summary>
    /// Member 16 is the first number here whose tag needs two bytes: 16&lt;&lt;3 = 128, written as
    /// 0x80 0x01, while members 1 to 15 fit in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Flag
    {
      get { return _Flag; }
      set { _Flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A required int followed by a repeated list of CMachineData, each of which can hold up to three
  /// nested sub-messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_MACHINE_LIST_DATA_ARG")]
  public class PRT_MACHINE_LIST_DATA_ARG : global::ProtoBuf.IExtensible
  {
    private int _betIndex;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"betIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int betIndex
    {
      get { return _betIndex; }
      set { _betIndex = value; }
    }
    /// <summary>
    /// Created with the object and appended to on read. Each CMachineData is written as a
    /// length-prefixed sub-message under tag (2&lt;&lt;3)|2 = 18.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PRT_MACHINE_LIST_DATA_ARG.CMachineData> _MachineDatas = new global::System.Collections.Generic.List<PRT_MACHINE_LIST_DATA_ARG.CMachineData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"MachineDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PRT_MACHINE_LIST_DATA_ARG.CMachineData> MachineDatas
    {
      get { return _MachineDatas; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #region Nested Types
    /// <summary>
    /// Index plus three optional sub-message slots. A slot left null is not written, and reading
    /// sets only the slots present in the bytes, so code that reads Data1, Data2 or Data3 has to
    /// allow for null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMachineData")]
    public class CMachineData : global::ProtoBuf.IExtensible
    {
      private int _Index = default(int);
      /// <summary>
      /// Optional with a default of 0, so Index 0 is not written and reads back as 0 either way.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Index
      {
        get { return _Index; }
        set { _Index = value; }
      }
      private PRT_MACHINE_LIST_DATA_ARG.CMachineData1 _Data1 = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Data1", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public PRT_MACHINE_LIST_DATA_ARG.CMachineData1 Data1
      {
        get { return _Data1; }
        set { _Data1 = value; }
      }
      private PRT_MACHINE_LIST_DATA_ARG.CMachineData2 _Data2 = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Data2", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public PRT_MACHINE_LIST_DATA_ARG.CMachineData2 Data2
      {
        get { return _Data2; }
        set { _Data2 = value; }
      }
      private PRT_MACHINE_LIST_DATA_ARG.CMachineData3 _Data3 = null;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Data3", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public PRT_MACHINE_LIST_DATA_ARG.CMachineData3 Data3
      {
        get { return _Data3; }
        set { _Data3 = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two optional bools. false matches the default and is not written; true is written as the tag
    /// and then the byte 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMachineData1")]
    public class CMachineData1 : global::ProtoBuf.IExtensible
    {
      private bool _HavePlayer = default(bool);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HavePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool HavePlayer
      {
        get { return _HavePlayer; }
        set { _HavePlayer = value; }
      }
      private bool _HaveKeep = default(bool);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HaveKeep", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool HaveKeep
      {
        get { return _HaveKeep; }
        set { _HaveKeep = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMachineData2")]
    public class CMachineData2 : global::ProtoBuf.IExtensible
    {
      private string _PlayerName = "";
      /// <summary>
      /// Starts as an empty string and is left out when empty, so it never reads back as null.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string PlayerName
      {
        get { return _PlayerName; }
        set { _PlayerName = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three optional ints, each left out when 0 and written as a varint otherwise.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMachineData3")]
    public class CMachineData3 : global::ProtoBuf.IExtensible
    {
      private int _V1 = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"V1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int V1
      {
        get { return _V1; }
        set { _V1 = value; }
      }
      private int _V2 = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"V2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int V2
      {
        get { return _V2; }
        set { _V2 = value; }
      }
      private int _V3 = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"V3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int V3
      {
        get { return _V3; }
        set { _V3 = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
  }

  /// <summary>
  /// Holds only a repeated list of GameTypeData entries; an empty list encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_ROBOT_CMD_UPDATE_ARG")]
  public class PRT_ROBOT_CMD_UPDATE_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly, created with the object and appended to on read, so two reads into one instance
    /// add up both sets of entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> _GameTypeDatas = new global::System.Collections.Generic.List<PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"GameTypeDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> GameTypeDatas
    {
      get { return _GameTypeDatas; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #region Nested Types
    /// <summary>
    /// All three members are required, so each entry always carries them, zeros included, unlike
    /// the optional members in the other nested types.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameTypeData")]
    public class GameTypeData : global::ProtoBuf.IExtensible
    {
      private int _GameType;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int GameType
      {
        get { return _GameType; }
        set { _GameType = value; }
      }
      private int _TotalPlayerNum;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TotalPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int TotalPlayerNum
      {
        get { return _TotalPlayerNum; }
        set { _TotalPlayerNum = value; }
      }
      private int _TotalMachineNum;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TotalMachineNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int TotalMachineNum
      {
        get { return _TotalMachineNum; }
        set { _TotalMachineNum = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
  }

  /// <summary>
  /// RoomID is required and always written; MachineIndex is optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_UPDATE_LOC_ARG")]
  public class PRT_UPDATE_LOC_ARG : global::ProtoBuf.IExtensible
  {
    private int _RoomID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RoomID
    {
      get { return _RoomID; }
      set { _RoomID = value; }
    }
    private int _MachineIndex = default(int);
    /// <summary>
    /// With a default of 0, a MachineIndex of 0 is not written, so a receiver reads 0 whether the
    /// sender set it or not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MachineIndex
    {
      get { return _MachineIndex; }
      set { _MachineIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
