/*
 * Defines protobuf-net message contracts for a game protocol. Each class is a plain set of
 * properties, and the ProtoMember tag numbers, not the property or contract names, fix how each
 * value is laid out on the wire. A sender fills an instance and passes it to the protobuf-net
 * serializer. The receiver's serializer builds an instance through the parameterless constructor
 * and sets each property by tag. Required members are written every time, while optional members
 * equal to their declared default are left off, so a reader cannot tell a sent zero from an absent
 * field.
 */
namespace protocolGlobal
{
  /// <summary>
  /// Tags 1 to 4 match PRT_OPEN_HISTORY_ARG tag for tag and type for type. Bytes of this message
  /// therefore parse as that class, with OHDatas coming out as an empty list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GET_OPEN_HISTORY_ARG")]
  public class CMD_GET_OPEN_HISTORY_ARG : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor when deserializing, so
    /// it has to remain if other constructors are ever added.
    /// </summary>
    public CMD_GET_OPEN_HISTORY_ARG() {}
    
    /// <summary>
    /// No initializer, so a fresh instance holds 0 here until a caller sets it or the serializer
    /// reads tag 1.
    /// </summary>
    private uint _AgentID;
    /// <summary>
    /// IsRequired makes protobuf-net write this tag even when the value is 0. TwosComplement on a
    /// uint is a plain varint, so any value from 0 to 127 takes one byte after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private uint _AccID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccID
    {
      get { return _AccID; }
      set { _AccID = value; }
    }
    /// <summary>
    /// Signed int with TwosComplement follows the standard protobuf int32 encoding: 1 takes one
    /// byte, but -1 takes ten bytes because negatives are sign-extended to 64 bits.
    /// </summary>
    private int _Type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// Same encoding rules as Type. Changing this tag number or type would stop old and new peers
    /// from agreeing on the layout.
    /// </summary>
    private int _LastID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"LastID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastID
    {
      get { return _LastID; }
      set { _LastID = value; }
    }
    /// <summary>
    /// Starts null. Extensible.GetExtensionObject fills it only when createIfMissing is true, and
    /// it then holds any tags this class does not declare so they survive re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the method is reachable only through an IExtensible
    /// reference, not on the class type itself.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries the same four leading tags as CMD_GET_OPEN_HISTORY_ARG plus a repeated tag 5. If these
  /// bytes are parsed as CMD_GET_OPEN_HISTORY_ARG, tag 5 is not dropped but kept in that object's
  /// extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_OPEN_HISTORY_ARG")]
  public class PRT_OPEN_HISTORY_ARG : global::ProtoBuf.IExtensible
  {
    public PRT_OPEN_HISTORY_ARG() {}
    
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private uint _AccID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccID
    {
      get { return _AccID; }
      set { _AccID = value; }
    }
    private int _Type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    private int _LastID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"LastID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LastID
    {
      get { return _LastID; }
      set { _LastID = value; }
    }
    /// <summary>
    /// The list is created once and has no setter. protobuf-net adds decoded items to the existing
    /// list, so deserializing into an instance that already holds items appends to them rather than
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<protocol.OpenHistoryData> _OHDatas = new global::System.Collections.Generic.List<protocol.OpenHistoryData>();
    /// <summary>
    /// Repeated member with no IsRequired: an empty list writes nothing, and a reader then sees an
    /// empty list rather than null because of the field initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"OHDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<protocol.OpenHistoryData> OHDatas
    {
      get { return _OHDatas; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Only AccID and PlayerName are required. The five members after them are optional and are
  /// omitted when they hold their default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_GET_JP_SUCCESS_ARG")]
  public class CMD_GET_JP_SUCCESS_ARG : global::ProtoBuf.IExtensible
  {
    public CMD_GET_JP_SUCCESS_ARG() {}
    
    private uint _AccID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccID
    {
      get { return _AccID; }
      set { _AccID = value; }
    }
    /// <summary>
    /// No initializer, so PlayerName is null on a fresh instance. Because the member is required,
    /// callers are expected to set it before serializing.
    /// </summary>
    private string _PlayerName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerName
    {
      get { return _PlayerName; }
      set { _PlayerName = value; }
    }
    /// <summary>
    /// Optional with DefaultValue 0: a BetIndex of 0 produces no bytes for tag 3, and on read the
    /// field initializer supplies 0 again. The initializer and the DefaultValue attribute have to
    /// stay equal, or an omitted value would read back as something other than what was sent.
    /// </summary>
    private int _BetIndex = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BetIndex
    {
      get { return _BetIndex; }
      set { _BetIndex = value; }
    }
    /// <summary>
    /// Same optional pattern as BetIndex. A MachineIndex of 0 and an unset MachineIndex look
    /// identical to the receiver.
    /// </summary>
    private int _MachineIndex = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MachineIndex
    {
      get { return _MachineIndex; }
      set { _MachineIndex = value; }
    }
    /// <summary>
    /// A value of 0.0 equals the declared default and is left off the wire, following the same rule
    /// as the int members.
    /// </summary>
    private double _BetRewardMoney = default(double);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BetRewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double BetRewardMoney
    {
      get { return _BetRewardMoney; }
      set { _BetRewardMoney = value; }
    }
    /// <summary>
    /// Optional int whose omitted value reads back as 0, under the same initializer-and-attribute
    /// rule as the other optional members.
    /// </summary>
    private int _RewardEffType = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"RewardEffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RewardEffType
    {
      get { return _RewardEffType; }
      set { _RewardEffType = value; }
    }
    /// <summary>
    /// Last declared tag of this contract. A new member would need a fresh tag number so existing
    /// peers can skip it or keep it as extension data.
    /// </summary>
    private int _RoomID = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"RoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RoomID
    {
      get { return _RoomID; }
      set { _RoomID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All three counts are required, so every serialized instance carries tags 1 to 3 even when a
  /// count is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_UPDATE_ONLINE_NUM_ARG")]
  public class CMD_UPDATE_ONLINE_NUM_ARG : global::ProtoBuf.IExtensible
  {
    public CMD_UPDATE_ONLINE_NUM_ARG() {}
    
    /// <summary>
    /// uint varint: a value such as 300 takes two bytes after the key, and negative values cannot
    /// occur.
    /// </summary>
    private uint _ServerSubID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ServerSubID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ServerSubID
    {
      get { return _ServerSubID; }
      set { _ServerSubID = value; }
    }
    private uint _TotalPlayerNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TotalPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint TotalPlayerNum
    {
      get { return _TotalPlayerNum; }
      set { _TotalPlayerNum = value; }
    }
    /// <summary>
    /// Stored separately from TotalPlayerNum. Nothing in this class adds the two together or checks
    /// one against the other.
    /// </summary>
    private uint _TotalRobotNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TotalRobotNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint TotalRobotNum
    {
      get { return _TotalRobotNum; }
      set { _TotalRobotNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three required members: BetMoney at tag 1, AgentID at tag 2 and VipLevel at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_REQ_WATERPOS_DATA_ARG")]
  public class CMD_REQ_WATERPOS_DATA_ARG : global::ProtoBuf.IExtensible
  {
    public CMD_REQ_WATERPOS_DATA_ARG() {}
    
    /// <summary>
    /// Signed int, so a negative BetMoney is legal here and encodes in ten bytes.
    /// </summary>
    private int _BetMoney;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BetMoney
    {
      get { return _BetMoney; }
      set { _BetMoney = value; }
    }
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private int _VipLevel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VipLevel
    {
      get { return _VipLevel; }
      set { _VipLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Layout is identical to CMD_REQ_WATERPOS_DATA_ARG in tags, types and required flags. Bytes of
  /// either message parse into the other unchanged, and only the contract name differs.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_REQ_WATERPOS_DATA_SM_ARG")]
  public class CMD_REQ_WATERPOS_DATA_SM_ARG : global::ProtoBuf.IExtensible
  {
    public CMD_REQ_WATERPOS_DATA_SM_ARG() {}
    
    private int _BetMoney;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BetMoney
    {
      get { return _BetMoney; }
      set { _BetMoney = value; }
    }
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private int _VipLevel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VipLevel
    {
      get { return _VipLevel; }
      set { _VipLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Tags 1 and 2 match the WATERPOS_DATA contracts, but tag 3 is ReloadLevel and is optional. For
  /// example, bytes from a WATERPOS_DATA message with VipLevel 5 parse here as ReloadLevel 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_REQ_WATERPOS_RELOAD_ARG")]
  public class CMD_REQ_WATERPOS_RELOAD_ARG : global::ProtoBuf.IExtensible
  {
    public CMD_REQ_WATERPOS_RELOAD_ARG() {}
    
    private int _BetMoney;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BetMoney
    {
      get { return _BetMoney; }
      set { _BetMoney = value; }
    }
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    /// <summary>
    /// Optional with default 0, so a ReloadLevel of 0 adds no bytes and an absent tag 3 reads as 0.
    /// </summary>
    private int _ReloadLevel = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ReloadLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ReloadLevel
    {
      get { return _ReloadLevel; }
      set { _ReloadLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Only AccID is required. An instance with every other member left at its default serializes to
  /// tag 1 alone.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_UPDATE_SPIN_RESULT_ARG")]
  public class CMD_UPDATE_SPIN_RESULT_ARG : global::ProtoBuf.IExtensible
  {
    public CMD_UPDATE_SPIN_RESULT_ARG() {}
    
    private uint _AccID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AccID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AccID
    {
      get { return _AccID; }
      set { _AccID = value; }
    }
    /// <summary>
    /// Optional int that reads as 0 when absent. The class itself attaches no date format or range
    /// check to it.
    /// </summary>
    private int _DateInt = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DateInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DateInt
    {
      get { return _DateInt; }
      set { _DateInt = value; }
    }
    /// <summary>
    /// A bool uses a one-byte varint: true is written as 1, while false equals the default and is
    /// omitted.
    /// </summary>
    private bool _MainSpin = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MainSpin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool MainSpin
    {
      get { return _MainSpin; }
      set { _MainSpin = value; }
    }
    /// <summary>
    /// Optional, default 0. A receiver cannot tell a GameType of 0 from one that was never set.
    /// </summary>
    private int _GameType = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"GameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int GameType
    {
      get { return _GameType; }
      set { _GameType = value; }
    }
    /// <summary>
    /// Both BetMoney here and CostMoney below are optional ints. Nothing in the class relates them,
    /// so any consistency between them is up to the sender.
    /// </summary>
    private int _BetMoney = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BetMoney
    {
      get { return _BetMoney; }
      set { _BetMoney = value; }
    }
    private int _CostMoney = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CostMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CostMoney
    {
      get { return _CostMoney; }
      set { _CostMoney = value; }
    }
    /// <summary>
    /// Optional double whose default 0.0 is not written, so a spin with no win adds no bytes for
    /// tag 7.
    /// </summary>
    private double _WinMoney = default(double);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"WinMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double WinMoney
    {
      get { return _WinMoney; }
      set { _WinMoney = value; }
    }
    /// <summary>
    /// Defaults to false, which is omitted. Only a true value appears on the wire.
    /// </summary>
    private bool _IsRobot = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"IsRobot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsRobot
    {
      get { return _IsRobot; }
      set { _IsRobot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both amounts are required ulongs encoded as varints, so small values stay short and values at
  /// or above 2^63 take ten bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_UPDATE_JACK_POT_ARG")]
  public class PRT_UPDATE_JACK_POT_ARG : global::ProtoBuf.IExtensible
  {
    public PRT_UPDATE_JACK_POT_ARG() {}
    
    private ulong _BigJP;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BigJP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong BigJP
    {
      get { return _BigJP; }
      set { _BigJP = value; }
    }
    private ulong _SmallJP;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SmallJP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong SmallJP
    {
      get { return _SmallJP; }
      set { _SmallJP = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Uses the same names and tag numbers as PRT_UPDATE_JACK_POT_ARG, but its members are double
  /// rather than ulong. Code copying between the two has to convert the types explicitly.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_UPDATE_JP_MAX_ARG")]
  public class PRT_UPDATE_JP_MAX_ARG : global::ProtoBuf.IExtensible
  {
    public PRT_UPDATE_JP_MAX_ARG() {}
    
    private double _BigJP;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BigJP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double BigJP
    {
      get { return _BigJP; }
      set { _BigJP = value; }
    }
    /// <summary>
    /// Required, so a SmallJP of 0.0 is still written on every serialization.
    /// </summary>
    private double _SmallJP;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SmallJP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double SmallJP
    {
      get { return _SmallJP; }
      set { _SmallJP = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Only AgentID is required. The other twelve members are optional or repeated and vanish from
  /// the wire at their defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_SPIN_ARG")]
  public class PRT_SPIN_ARG : global::ProtoBuf.IExtensible
  {
    public PRT_SPIN_ARG() {}
    
    private uint _AgentID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint AgentID
    {
      get { return _AgentID; }
      set { _AgentID = value; }
    }
    private int _BetIndex = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BetIndex
    {
      get { return _BetIndex; }
      set { _BetIndex = value; }
    }
    /// <summary>
    /// Optional, so a BetRewardMoney of 0.0 is omitted and reads back as 0.0.
    /// </summary>
    private double _BetRewardMoney = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BetRewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double BetRewardMoney
    {
      get { return _BetRewardMoney; }
      set { _BetRewardMoney = value; }
    }
    private int _BetRewardOdds = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BetRewardOdds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BetRewardOdds
    {
      get { return _BetRewardOdds; }
      set { _BetRewardOdds = value; }
    }
    /// <summary>
    /// A false flag is omitted, and a reader sees false both when it was sent false and when it was
    /// never set.
    /// </summary>
    private bool _HaveBetRewardPatternRawID = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"HaveBetRewardPatternRawID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool HaveBetRewardPatternRawID
    {
      get { return _HaveBetRewardPatternRawID; }
      set { _HaveBetRewardPatternRawID = value; }
    }
    /// <summary>
    /// A raw ID of 0 is never written, so on the wire it looks the same as an unset ID.
    /// HaveBetRewardPatternRawID is a separate tag, and nothing in this class keeps the two in
    /// step.
    /// </summary>
    private ulong _BetRewardPatternRawID = default(ulong);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BetRewardPatternRawID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong BetRewardPatternRawID
    {
      get { return _BetRewardPatternRawID; }
      set { _BetRewardPatternRawID = value; }
    }
    private int _RewardEffType = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"RewardEffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RewardEffType
    {
      get { return _RewardEffType; }
      set { _RewardEffType = value; }
    }
    /// <summary>
    /// Optional int. The class gives it no meaning apart from RewardEffType, and each is read
    /// independently.
    /// </summary>
    private int _RewardEffExtValue = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"RewardEffExtValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RewardEffExtValue
    {
      get { return _RewardEffExtValue; }
      set { _RewardEffExtValue = value; }
    }
    /// <summary>
    /// Same list rules as OHDatas: the list is created up front, deserialization appends to it, and
    /// an empty list is omitted. Each element is written as a length-prefixed nested CRedirectWP
    /// message under tag 9.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::protocolGlobal.PRT_SPIN_ARG.CRedirectWP> _RedirectWP = new global::System.Collections.Generic.List<global::protocolGlobal.PRT_SPIN_ARG.CRedirectWP>();
    [global::ProtoBuf.ProtoMember(9, Name=@"RedirectWP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::protocolGlobal.PRT_SPIN_ARG.CRedirectWP> RedirectWP
    {
      get { return _RedirectWP; }
    }
  
    /// <summary>
    /// Optional double: an added value of 0.0 is not sent, and a reader sees 0.0 either way.
    /// </summary>
    private double _BigJpAddValue = default(double);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"BigJpAddValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double BigJpAddValue
    {
      get { return _BigJpAddValue; }
      set { _BigJpAddValue = value; }
    }
    /// <summary>
    /// Mirrors BigJpAddValue under its own tag 11. The two values are independent, and either one
    /// can be omitted while the other is sent.
    /// </summary>
    private double _SmallJpAddValue = default(double);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"SmallJpAddValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double SmallJpAddValue
    {
      get { return _SmallJpAddValue; }
      set { _SmallJpAddValue = value; }
    }
    /// <summary>
    /// Optional int at tag 12 that reads as 0 when absent.
    /// </summary>
    private int _BetAddWP = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"BetAddWP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BetAddWP
    {
      get { return _BetAddWP; }
      set { _BetAddWP = value; }
    }
    /// <summary>
    /// Highest tag in this contract. New members need numbers above 13, or at least numbers not
    /// already used here.
    /// </summary>
    private double _HopeValuePayBackTotalMoney = default(double);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"HopeValuePayBackTotalMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double HopeValuePayBackTotalMoney
    {
      get { return _HopeValuePayBackTotalMoney; }
      set { _HopeValuePayBackTotalMoney = value; }
    }
    /// <summary>
    /// Belongs to PRT_SPIN_ARG alone. Each nested CRedirectWP keeps its own separate extension
    /// object for unknown tags.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Nested contract whose three members are all required, so every element of RedirectWP carries
    /// Group, ID and Odds even when they are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CRedirectWP")]
    public class CRedirectWP : global::ProtoBuf.IExtensible
    {
      public CRedirectWP() {}
      
      private int _Group;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Group
      {
        get { return _Group; }
        set { _Group = value; }
      }
      /// <summary>
      /// Signed int at tag 2 of the nested message. Tag numbers restart inside each nested
      /// contract, so this does not clash with tag 2 of PRT_SPIN_ARG.
      /// </summary>
      private int _ID;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int ID
      {
        get { return _ID; }
        set { _ID = value; }
      }
      /// <summary>
      /// Required int: an Odds of 0 is still written, unlike the optional BetRewardOdds of the
      /// outer message.
      /// </summary>
      private int _Odds;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Odds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int Odds
      {
        get { return _Odds; }
        set { _Odds = value; }
      }
      /// <summary>
      /// Holds unknown tags seen inside a single RedirectWP element, so they survive a round trip
      /// of that element.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
