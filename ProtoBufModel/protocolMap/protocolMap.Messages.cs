/*
 * protobuf-net message contracts for the map protocol: classes named CMD_*_ARG and PRT_*_ARG plus
 * the enums they carry. Each class maps members to fixed protobuf field numbers through
 * ProtoMember and implements IExtensible, so field numbers it does not declare are kept in a
 * lazily made extension object and written out again. Required members are always written;
 * optional ones with a DefaultValue are skipped while they hold that value, and a reader then gets
 * the class's initial value back. Several enums reuse the same numbers under different names.
 */
namespace protocolMap
{
    /// <summary>
    /// Two name sets share the numbers: BT_* covers 1 to 6 and LINE through BonusType_REWARD covers
    /// 1 to 7, so for example BT_GM and BONUS_CLEAR_LEVEL are both 5 and compare equal.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"BonusType")]
    public enum BonusType
    {
        /// <summary>
        /// Each ProtoEnum Value repeats the member's number; protobuf-net sends that Value, so the
        /// two must be changed together to keep the wire number equal to the C# value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BT_BET_RESULT", Value = 1)]
        BT_BET_RESULT = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"BT_TASK_COMPLETE", Value = 2)]
        BT_TASK_COMPLETE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"BT_FRIEND_INVITE", Value = 3)]
        BT_FRIEND_INVITE = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"BT_SYSTEM_COMPENSATION", Value = 4)]
        BT_SYSTEM_COMPENSATION = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"BT_GM", Value = 5)]
        BT_GM = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"BT_LOGOUT_RETURN", Value = 6)]
        BT_LOGOUT_RETURN = 6,
        /// <summary>
        /// From here the values start again at 1; a switch over BonusType can list only one name
        /// per value, and turning 1 into text may give BT_BET_RESULT or LINE.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LINE", Value = 1)]
        LINE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"BONUS_FREE", Value = 2)]
        BONUS_FREE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"BONUS_INVITE", Value = 3)]
        BONUS_INVITE = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"BONUS_CLEAR_COIN", Value = 4)]
        BONUS_CLEAR_COIN = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"BONUS_CLEAR_LEVEL", Value = 5)]
        BONUS_CLEAR_LEVEL = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"BONUS_EVENT", Value = 6)]
        BONUS_EVENT = 6,
        /// <summary>
        /// 7 has a single name, the only BonusType value not shared with a BT_* member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BonusType_REWARD", Value = 7)]
        BonusType_REWARD = 7
    }

    /// <summary>
    /// Empty: no command ids are declared in this namespace.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
    public enum Cmd
    {
    }

    /// <summary>
    /// One required int; Bet 100 serializes to the two bytes 08 64, the key byte then the varint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_CHANGE_BET_ARG")]
    public class CMD_CHANGE_BET_ARG : global::ProtoBuf.IExtensible
    {
        private int _Bet;
        /// <summary>
        /// TwosComplement is a plain varint: values up to 127 take one byte, 300 takes two (AC 02),
        /// and any negative Bet takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Bet
        {
            get { return _Bet; }
            set { _Bet = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to read or store fields the class has no member for; the object
        /// is created only when createIfMissing is true, so a message without such fields keeps it
        /// null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// No fields: with no extension data it serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_CHANGE_FREE_MACHINE_ARG")]
    public class CMD_CHANGE_FREE_MACHINE_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension object is the only state here; any field that arrives is kept in it and
        /// written again if the instance is serialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// MachineIndex 0 is still written (08 00) because the member is required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_CHANGE_MACHINE_ARG")]
    public class CMD_CHANGE_MACHINE_ARG : global::ProtoBuf.IExtensible
    {
        private int _MachineIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MachineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MachineIndex
        {
            get { return _MachineIndex; }
            set { _MachineIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Name is field 1 with wire type 2, key byte 0x0A, followed by its UTF-8 byte length as a
    /// varint; a three-byte name takes five bytes in all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_CHANGE_NAME_ARG")]
    public class CMD_CHANGE_NAME_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null; it holds whatever was last read or set, with no length or character limit
        /// in this class.
        /// </summary>
        private string _Name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless, like CMD_CHANGE_FREE_MACHINE_ARG; fields sent under numbers this class does not
    /// declare land in extensionObject.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_CHANGE_ROOM_ARG")]
    public class CMD_CHANGE_ROOM_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless; an empty payload is a complete encoding of it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_CHECK_ALIVE_ARG")]
    public class CMD_CHECK_ALIVE_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Type is the BonusType written as its number, so BT_GM and BONUS_CLEAR_LEVEL produce the same
    /// bytes 08 05 and the receiver cannot tell which name was used.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GET_BONUS_ARG")]
    public class CMD_GET_BONUS_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at 0, a number no BonusType name has, so an unset Type goes out as 08 00.
        /// </summary>
        private BonusType _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BonusType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Index goes as field 1; a negative index costs ten bytes under TwosComplement.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GET_DAILY_BONUS_ARG")]
    public class CMD_GET_DAILY_BONUS_ARG : global::ProtoBuf.IExtensible
    {
        private int _Index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless: no leaderboard type is carried, unlike PRT_GET_LEADERBOARD_ARG which has one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GET_LEADERBOARD_ARG")]
    public class CMD_GET_LEADERBOARD_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Also fieldless; its zero-byte encoding is identical to CMD_GET_LEADERBOARD_ARG's.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GET_LEADERBOARD_BONUS_ARG")]
    public class CMD_GET_LEADERBOARD_BONUS_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required ints, Type at field 1 (key 0x08) and LastID at field 2 (key 0x10); both are
    /// written even when 0, so the smallest encoding is the four bytes 08 00 10 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GET_OPEN_HISTORY_ARG")]
    public class CMD_GET_OPEN_HISTORY_ARG : global::ProtoBuf.IExtensible
    {
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// LastID is a signed int; it must stay in int range, and values below 0 are legal but take
        /// ten bytes.
        /// </summary>
        private int _LastID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LastID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LastID
        {
            get { return _LastID; }
            set { _LastID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless; zero bytes on the wire when no extension data was read into it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GM_REQ_GET_ODDS_PATTERN_ARG")]
    public class CMD_GM_REQ_GET_ODDS_PATTERN_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// RobotAuthCode travels as field 1 with a length prefix; this class only stores it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_LOGIN_ARG")]
    public class CMD_LOGIN_ARG : global::ProtoBuf.IExtensible
    {
        private string _RobotAuthCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RobotAuthCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RobotAuthCode
        {
            get { return _RobotAuthCode; }
            set { _RobotAuthCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required floats as FixedSize: each is a key byte plus four little-endian bytes, so
    /// with no extension data every instance is exactly 15 bytes whatever the values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_PING_RET_ARG")]
    public class CMD_PING_RET_ARG : global::ProtoBuf.IExtensible
    {
        private float _FPS;
        /// <summary>
        /// FixedSize keeps the float as its 32-bit IEEE bits, so NaN and infinity pass through
        /// unchanged; keys are 0x0D, 0x15 and 0x1D for fields 1 to 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"FPS", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float FPS
        {
            get { return _FPS; }
            set { _FPS = value; }
        }
        private float _FPS_Min;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"FPS_Min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float FPS_Min
        {
            get { return _FPS_Min; }
            set { _FPS_Min = value; }
        }
        private float _FPS_Max;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"FPS_Max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float FPS_Max
        {
            get { return _FPS_Max; }
            set { _FPS_Max = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// An event name plus six string arguments at fields 1 to 7, all required and all strings, so
    /// numeric arguments have to be turned into text before they are set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_EVENT_SERVER_EVNT_ARG")]
    public class CMD_REQ_EVENT_SERVER_EVNT_ARG : global::ProtoBuf.IExtensible
    {
        private string _EventName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EventName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EventName
        {
            get { return _EventName; }
            set { _EventName = value; }
        }
        private string _EventArg1;
        /// <summary>
        /// Keys run 0x12 through 0x3A for fields 2 to 7, each one byte since every field number
        /// here is below 16.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"EventArg1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EventArg1
        {
            get { return _EventArg1; }
            set { _EventArg1 = value; }
        }
        private string _EventArg2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"EventArg2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EventArg2
        {
            get { return _EventArg2; }
            set { _EventArg2 = value; }
        }
        private string _EventArg3;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"EventArg3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EventArg3
        {
            get { return _EventArg3; }
            set { _EventArg3 = value; }
        }
        private string _EventArg4;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"EventArg4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EventArg4
        {
            get { return _EventArg4; }
            set { _EventArg4 = value; }
        }
        private string _EventArg5;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"EventArg5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EventArg5
        {
            get { return _EventArg5; }
            set { _EventArg5 = value; }
        }
        private string _EventArg6;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"EventArg6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EventArg6
        {
            get { return _EventArg6; }
            set { _EventArg6 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Type is an IAPType, whose names IAPT_GOLD, COIN and E_PT_CASH all equal 1, so any of them
    /// sends 08 01.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_IAP_ARG")]
    public class CMD_REQ_IAP_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at 0, which no IAPType name uses.
        /// </summary>
        private IAPType _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public IAPType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Hours is a signed int; 24 fits in one varint byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_KEEP_ARG")]
    public class CMD_REQ_KEEP_ARG : global::ProtoBuf.IExtensible
    {
        private int _Hours;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Hours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Hours
        {
            get { return _Hours; }
            set { _Hours = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless, like the other classes here that hold only an extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_MACHINE_INFO_ARG")]
    public class CMD_REQ_MACHINE_INFO_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// AnnoID is unsigned, so TwosComplement writes it as a plain varint of up to five bytes;
    /// uint.MaxValue takes all five.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_RESULT_ANNO_ID_ARG")]
    public class CMD_REQ_RESULT_ANNO_ID_ARG : global::ProtoBuf.IExtensible
    {
        private uint _AnnoID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"AnnoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AnnoID
        {
            get { return _AnnoID; }
            set { _AnnoID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless; nothing tells it apart on the wire from the other empty messages, so its type has
    /// to be known from outside the payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_ROBOT_CHARGE_ARG")]
    public class CMD_REQ_ROBOT_CHARGE_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another fieldless class; its encoding equals CMD_REQ_ROBOT_CHARGE_ARG's.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_ROBOT_KEEP_ARG")]
    public class CMD_REQ_ROBOT_KEEP_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// BetMoney is a 32-bit int, so it cannot carry amounts above 2147483647, unlike the long Money
    /// and Score members further down.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_WATERPOS_DATA_ARG")]
    public class CMD_REQ_WATERPOS_DATA_ARG : global::ProtoBuf.IExtensible
    {
        private int _BetMoney;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"BetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetMoney
        {
            get { return _BetMoney; }
            set { _BetMoney = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless; zero bytes when it carries no extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_WATERPOS_RELOAD_ARG")]
    public class CMD_REQ_WATERPOS_RELOAD_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same empty shape as CMD_REQ_WATERPOS_RELOAD_ARG; the two differ only by class and contract
    /// name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_REQ_WATERPOS_RELOAD_SM_ARG")]
    public class CMD_REQ_WATERPOS_RELOAD_SM_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless; the contract Name matches the class name, and protobuf field numbers, not names,
    /// are what go on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_ROBOT_CMD_LOGIN_ARG")]
    public class CMD_ROBOT_CMD_LOGIN_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_SM_BBS_ARG")]
    public class CMD_SM_BBS_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless, unlike CMD_CHANGE_BET_ARG, which carries a Bet.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_SM_CHANGE_BET_ARG")]
    public class CMD_SM_CHANGE_BET_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless, the same empty layout as CMD_REQ_MACHINE_INFO_ARG.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_SM_REQ_MACHINE_INFO_ARG")]
    public class CMD_SM_REQ_MACHINE_INFO_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as CMD_CHANGE_BET_ARG: one required int Bet at field 1, so both encode a given
    /// bet to identical bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_SPIN1_ARG")]
    public class CMD_SPIN1_ARG : global::ProtoBuf.IExtensible
    {
        private int _Bet;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Bet
        {
            get { return _Bet; }
            set { _Bet = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// No bet field, in contrast with CMD_SPIN1_ARG.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_SPIN2_ARG")]
    public class CMD_SPIN2_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// IAPT_GOLD, COIN and E_PT_CASH are all 1 and only IAPT_DIAMOND is 2, so a comparison against
    /// COIN also matches IAPT_GOLD and E_PT_CASH.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"IAPType")]
    public enum IAPType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"IAPT_GOLD", Value = 1)]
        IAPT_GOLD = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"IAPT_DIAMOND", Value = 2)]
        IAPT_DIAMOND = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"COIN", Value = 1)]
        COIN = 1,
        /// <summary>
        /// A third alias of 1; a switch can hold only one of IAPT_GOLD, COIN and E_PT_CASH as a
        /// case label.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"E_PT_CASH", Value = 1)]
        E_PT_CASH = 1
    }

    /// <summary>
    /// One leaderboard row, carried as a sub-message inside PRT_GET_LEADERBOARD_ARG and
    /// PRT_MY_RANK_ARG.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LeaderBoardItem")]
    public class LeaderBoardItem : global::ProtoBuf.IExtensible
    {
        private int _Level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// Name is required and length-prefixed with key 0x12; Level before it uses key 0x08.
        /// </summary>
        private string _Name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private long _Score;
        /// <summary>
        /// Score and Bonus are longs; a negative value costs ten bytes, while 1000000 takes three.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        private long _Bonus;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Bonus
        {
            get { return _Bonus; }
            set { _Bonus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three name groups share the numbers: LB_* uses 1 to 6, LBT_* uses 1 to 6, and CROWN, ENERGY
    /// and POST_MACHINE_TSUMO use 1 to 3, so 2 is LB_THE_RICHEST, LBT_WEEKLY_FORTUNE and ENERGY at
    /// once.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LeaderBoardType")]
    public enum LeaderBoardType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"LB_TOP_WINNER", Value = 1)]
        LB_TOP_WINNER = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"LB_THE_RICHEST", Value = 2)]
        LB_THE_RICHEST = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"LB_FRIEND", Value = 3)]
        LB_FRIEND = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"LB_DAY_CHART", Value = 4)]
        LB_DAY_CHART = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"LB_WEEK_CHART", Value = 5)]
        LB_WEEK_CHART = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"LB_MONTH_CHART", Value = 6)]
        LB_MONTH_CHART = 6,
        /// <summary>
        /// Numbering restarts at 1 here and again at CROWN; a received value carries no hint of
        /// which group was meant.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LBT_WEEKLY_GRAND", Value = 1)]
        LBT_WEEKLY_GRAND = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"LBT_WEEKLY_FORTUNE", Value = 2)]
        LBT_WEEKLY_FORTUNE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"LBT_WEEKLY_BATTLE", Value = 3)]
        LBT_WEEKLY_BATTLE = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"LBT_MONTHLY_GRAND", Value = 4)]
        LBT_MONTHLY_GRAND = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"LBT_MONTHLY_FORTUNE", Value = 5)]
        LBT_MONTHLY_FORTUNE = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"LBT_MONTHLY_BATTLE", Value = 6)]
        LBT_MONTHLY_BATTLE = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"CROWN", Value = 1)]
        CROWN = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"ENERGY", Value = 2)]
        ENERGY = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"POST_MACHINE_TSUMO", Value = 3)]
        POST_MACHINE_TSUMO = 3
    }

    /// <summary>
    /// No ids are declared here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"Prt")]
    public enum Prt
    {
    }

    /// <summary>
    /// Ack is a bare int with no enum behind it, and InvalidChar is a required string at field 2,
    /// written even when it holds the empty string.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_CHANGE_NAME_ARG")]
    public class PRT_CHANGE_NAME_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private string _InvalidChar;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"InvalidChar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string InvalidChar
        {
            get { return _InvalidChar; }
            set { _InvalidChar = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fieldless; reading zero bytes gives a new instance whose extension object stays null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_CHECK_ALIVE_RET_ARG")]
    public class PRT_CHECK_ALIVE_RET_ARG : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Type and Money are required; Action is optional with default "", so an empty Action is left
    /// off the wire and a reader sees "" again from the initializer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_GET_BONUS_ARG")]
    public class PRT_GET_BONUS_ARG : global::ProtoBuf.IExtensible
    {
        private BonusType _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public BonusType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Money is a long, so it holds amounts past int.MaxValue that an int field such as
        /// BetMoney cannot.
        /// </summary>
        private long _Money;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Money
        {
            get { return _Money; }
            set { _Money = value; }
        }
        /// <summary>
        /// The initializer equals the DefaultValue below, so an instance whose Action is never set
        /// is written without field 3 and reads back the same.
        /// </summary>
        private string _Action = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Type, a list of LeaderBoardItem sub-messages at field 2, and an optional RemainTime that is
    /// left out when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_GET_LEADERBOARD_ARG")]
    public class PRT_GET_LEADERBOARD_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at 0, which no LeaderBoardType name uses.
        /// </summary>
        private LeaderBoardType _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LeaderBoardType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Each row is a length-delimited sub-message with key byte 0x12; rows come back in the
        /// order they were written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LeaderBoardItem> _Items = new global::System.Collections.Generic.List<LeaderBoardItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LeaderBoardItem> Items
        {
            get { return _Items; }
        }
        private uint _RemainTime = default(uint);
        /// <summary>
        /// Optional with DefaultValue 0: a zero RemainTime and a missing one read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"RemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint RemainTime
        {
            get { return _RemainTime; }
            set { _RemainTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required int Level, the same shape as PRT_VIP_LEVEL_UP_ARG.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_LEVEL_UP_ARG")]
    public class PRT_LEVEL_UP_ARG : global::ProtoBuf.IExtensible
    {
        private int _Level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single int Result; no enum limits it, so any int value reads back as sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_MAPSERVER_CHANGE_TO_KEEP_ARG")]
    public class PRT_MAPSERVER_CHANGE_TO_KEEP_ARG : global::ProtoBuf.IExtensible
    {
        private int _Result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as PRT_MAPSERVER_CHANGE_TO_KEEP_ARG: one required int Result at field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_MAPSERVER_CHECK_KEEP_VALID_ARG")]
    public class PRT_MAPSERVER_CHECK_KEEP_VALID_ARG : global::ProtoBuf.IExtensible
    {
        private int _Result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Type is required; Rank, Data and HaveBonus are optional and skipped at their defaults, so a
    /// message with only a small Type set is two bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_MY_RANK_ARG")]
    public class PRT_MY_RANK_ARG : global::ProtoBuf.IExtensible
    {
        private LeaderBoardType _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LeaderBoardType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Rank 0 is the default and is not sent, so a zero rank and an absent one look the same to
        /// the reader.
        /// </summary>
        private uint _Rank = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }
        /// <summary>
        /// Data defaults to null and stays null when the field is absent, so readers have to check
        /// it before use.
        /// </summary>
        private LeaderBoardItem _Data = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LeaderBoardItem Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        /// <summary>
        /// false is the default and is not sent; true goes out as 20 01.
        /// </summary>
        private bool _HaveBonus = false;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"HaveBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool HaveBonus
        {
            get { return _HaveBonus; }
            set { _HaveBonus = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Type plus a list of protocol.OpenHistoryData entries, filled by protobuf-net into the
    /// get-only list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_OPEN_HISTORY_ARG")]
    public class PRT_OPEN_HISTORY_ARG : global::ProtoBuf.IExtensible
    {
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Each entry is a length-delimited sub-message with key 0x12; an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::protocol.OpenHistoryData> _OHDatas = new global::System.Collections.Generic.List<global::protocol.OpenHistoryData>();
        [global::ProtoBuf.ProtoMember(2, Name = @"OHDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::protocol.OpenHistoryData> OHDatas
        {
            get { return _OHDatas; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// VV is one required int; a ping with VV 0 still carries 08 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_PING_ARG")]
    public class PRT_PING_ARG : global::ProtoBuf.IExtensible
    {
        private int _VV;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"VV", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VV
        {
            get { return _VV; }
            set { _VV = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Type, a list of IAPItem rows and an optional Banner that is omitted when empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_REQ_IAP_ARG")]
    public class PRT_REQ_IAP_ARG : global::ProtoBuf.IExtensible
    {
        private IAPType _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public IAPType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Rows are nested IAPItem messages under key 0x12, kept in the order written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IAPItem> _Items = new global::System.Collections.Generic.List<IAPItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IAPItem> Items
        {
            get { return _Items; }
        }
        /// <summary>
        /// Key 0x1A when present; an empty Banner and an absent one read back the same.
        /// </summary>
        private string _Banner = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Banner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Banner
        {
            get { return _Banner; }
            set { _Banner = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Every member is optional with a default, so an item with all defaults serializes to zero
        /// bytes and each absent field reads back as "", 0 or false.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"IAPItem")]
        public class IAPItem : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Id uses key 0x0A and is skipped when it equals "".
            /// </summary>
            private string _Id = "";
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string Id
            {
                get { return _Id; }
                set { _Id = value; }
            }
            /// <summary>
            /// Amount 0 is skipped; 1000000 takes three varint bytes after key 0x10.
            /// </summary>
            private long _Amount = default(long);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long Amount
            {
                get { return _Amount; }
                set { _Amount = value; }
            }
            /// <summary>
            /// Free (key 0x18) and Vp (key 0x20) are signed ints, skipped when 0.
            /// </summary>
            private int _Free = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Free", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Free
            {
                get { return _Free; }
                set { _Free = value; }
            }
            private int _Vp = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Vp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Vp
            {
                get { return _Vp; }
                set { _Vp = value; }
            }
            /// <summary>
            /// Sale true is written as 28 01; false is skipped.
            /// </summary>
            private bool _Sale = false;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Sale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(false)]
            public bool Sale
            {
                get { return _Sale; }
                set { _Sale = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    /// <summary>
    /// Ten members, all required except the Rewards list, so at least nine keys are written, among
    /// them Factor as a four-byte float.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_UPDATE_DAILY_BONUS_ARG")]
    public class PRT_UPDATE_DAILY_BONUS_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ContinueDays, BonusNum and BonusLeft use keys 0x08, 0x10 and 0x18 and each cost two
        /// bytes for values up to 127.
        /// </summary>
        private int _ContinueDays;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ContinueDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ContinueDays
        {
            get { return _ContinueDays; }
            set { _ContinueDays = value; }
        }
        private int _BonusNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"BonusNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BonusNum
        {
            get { return _BonusNum; }
            set { _BonusNum = value; }
        }
        private int _BonusLeft;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"BonusLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BonusLeft
        {
            get { return _BonusLeft; }
            set { _BonusLeft = value; }
        }
        /// <summary>
        /// Factor is FixedSize: key 0x25 plus four bytes, whatever its value.
        /// </summary>
        private float _Factor;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Factor
        {
            get { return _Factor; }
            set { _Factor = value; }
        }
        /// <summary>
        /// DailyBonus, FanBonus, VipBonus and Index are separate required ints at fields 5 to 8;
        /// this class does not combine them.
        /// </summary>
        private int _DailyBonus;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"DailyBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DailyBonus
        {
            get { return _DailyBonus; }
            set { _DailyBonus = value; }
        }
        private int _FanBonus;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"FanBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FanBonus
        {
            get { return _FanBonus; }
            set { _FanBonus = value; }
        }
        private int _VipBonus;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"VipBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VipBonus
        {
            get { return _VipBonus; }
            set { _VipBonus = value; }
        }
        private int _Index;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        /// <summary>
        /// Rewards is unpacked: each int gets its own key byte 0x48, so three small rewards take
        /// six bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _Rewards = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(9, Name = @"Rewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> Rewards
        {
            get { return _Rewards; }
        }
        private bool _ForceShow;
        /// <summary>
        /// ForceShow is field 10, key 0x50, written even when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"ForceShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public bool ForceShow
        {
            get { return _ForceShow; }
            set { _ForceShow = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two groups of sale data, Super and Event, each with a remaining time, a banner with X/Y, an
    /// item list and a Now flag, at fields 1 to 14 without gaps; only Super has a bought-items list
    /// and only Event has a count.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_UPDATE_IAP_SALE_ARG")]
    public class PRT_UPDATE_IAP_SALE_ARG : global::ProtoBuf.IExtensible
    {
        private int _SuperSaleRemainTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SuperSaleRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SuperSaleRemainTime
        {
            get { return _SuperSaleRemainTime; }
            set { _SuperSaleRemainTime = value; }
        }
        /// <summary>
        /// A required string; an empty banner still costs its key and a zero length byte.
        /// </summary>
        private string _SuperSaleBanner;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SuperSaleBanner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SuperSaleBanner
        {
            get { return _SuperSaleBanner; }
            set { _SuperSaleBanner = value; }
        }
        private int _SuperSaleBannerX;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"SuperSaleBannerX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SuperSaleBannerX
        {
            get { return _SuperSaleBannerX; }
            set { _SuperSaleBannerX = value; }
        }
        private int _SuperSaleBannerY;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"SuperSaleBannerY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SuperSaleBannerY
        {
            get { return _SuperSaleBannerY; }
            set { _SuperSaleBannerY = value; }
        }
        /// <summary>
        /// SuperSaleItems and SuperSaleBoughtItems are separate string lists at fields 5 and 6;
        /// nothing in this class links an entry of one to the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _SuperSaleItems = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(5, Name = @"SuperSaleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> SuperSaleItems
        {
            get { return _SuperSaleItems; }
        }
        private readonly global::System.Collections.Generic.List<string> _SuperSaleBoughtItems = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(6, Name = @"SuperSaleBoughtItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> SuperSaleBoughtItems
        {
            get { return _SuperSaleBoughtItems; }
        }
        /// <summary>
        /// The Event group restarts at field 7 with its remaining time, then EventSaleNum at 8.
        /// </summary>
        private int _EventSaleRemainTime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"EventSaleRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EventSaleRemainTime
        {
            get { return _EventSaleRemainTime; }
            set { _EventSaleRemainTime = value; }
        }
        private int _EventSaleNum;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"EventSaleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EventSaleNum
        {
            get { return _EventSaleNum; }
            set { _EventSaleNum = value; }
        }
        private string _EventSaleBanner;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"EventSaleBanner", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string EventSaleBanner
        {
            get { return _EventSaleBanner; }
            set { _EventSaleBanner = value; }
        }
        private int _EventSaleBannerX;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"EventSaleBannerX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EventSaleBannerX
        {
            get { return _EventSaleBannerX; }
            set { _EventSaleBannerX = value; }
        }
        private int _EventSaleBannerY;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"EventSaleBannerY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EventSaleBannerY
        {
            get { return _EventSaleBannerY; }
            set { _EventSaleBannerY = value; }
        }
        /// <summary>
        /// A string list under key 0x62, one length-prefixed entry per item.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _EventSaleItems = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(12, Name = @"EventSaleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> EventSaleItems
        {
            get { return _EventSaleItems; }
        }
        /// <summary>
        /// Required bools, one byte each after keys 0x68 and 0x70.
        /// </summary>
        private bool _SuperSaleNow;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"SuperSaleNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public bool SuperSaleNow
        {
            get { return _SuperSaleNow; }
            set { _SuperSaleNow = value; }
        }
        private bool _EventSaleNow;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"EventSaleNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public bool EventSaleNow
        {
            get { return _EventSaleNow; }
            set { _EventSaleNow = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// RemainTime is a signed int and Interval unsigned; a negative RemainTime costs ten bytes,
    /// while Interval is a plain varint of up to five.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_UPDATE_TIME_REWARD_ARG")]
    public class PRT_UPDATE_TIME_REWARD_ARG : global::ProtoBuf.IExtensible
    {
        private int _RemainTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RemainTime
        {
            get { return _RemainTime; }
            set { _RemainTime = value; }
        }
        private uint _Interval;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Interval
        {
            get { return _Interval; }
            set { _Interval = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same layout as PRT_LEVEL_UP_ARG, one required int Level, so the two are told apart only by
    /// type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_VIP_LEVEL_UP_ARG")]
    public class PRT_VIP_LEVEL_UP_ARG : global::ProtoBuf.IExtensible
    {
        private int _Level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty Version enum; no version values are declared in this namespace.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"Version")]
    public enum Version
    {
    }
}
