/*
 * Defines five protobuf-net message contracts for log and server-info records. Each class is a
 * plain property bag: protobuf-net reads the ProtoContract and ProtoMember attributes to map each
 * property to a numbered wire field, so the tag numbers, not the property names or their order,
 * form the wire contract. Fields marked IsRequired are written on every serialization, even when
 * they hold zero. Optional fields carrying a DefaultValue are left off the wire when they equal
 * that default, and they read back as it. Every class keeps fields it does not recognise in a
 * private extension object, so they survive a read-and-write round trip.
 */
using System;
using xProtocol;

namespace protocolCoreLog
{
    #region Messages

    /// <summary>
    /// CMD_SYSLOG_ARG has four required fields (tags 1 to 4), each written even when zero. Event,
    /// at tag 5, is the only optional field and is sent only when it is not the empty string.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_SYSLOG_ARG")]
    public class CMD_SYSLOG_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// TwosComplement makes this a plain varint with no zigzag step. For LogTime = 300 the
        /// bytes are key 0x08 (1 &lt;&lt; 3 | 0) followed by 0xAC 0x02. A negative value is
        /// sign-extended to 64 bits and always takes ten bytes.
        /// </summary>
        private long _LogTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LogTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LogTime
        {
            get { return _LogTime; }
            set { _LogTime = value; }
        }
        private uint _Type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Unlike Event, ServerName has no initializer and starts as null on a new instance.
        /// Because the field is required, there is no default to fall back on, so it is meant to be
        /// assigned before serializing.
        /// </summary>
        private string _ServerName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }
        private uint _ServerSubId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"ServerSubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ServerSubId
        {
            get { return _ServerSubId; }
            set { _ServerSubId = value; }
        }
        /// <summary>
        /// The initializer matches DefaultValue(""), so a fresh instance and one read from a
        /// message with no field 5 both hold "" rather than null. When sent, field 5 uses key byte
        /// 0x2A (5 &lt;&lt; 3 | 2, length-delimited).
        /// </summary>
        private string _Event = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Event
        {
            get { return _Event; }
            set { _Event = value; }
        }
        /// <summary>
        /// This holds fields whose tags this class does not declare. GetExtensionObject creates it
        /// only when createIfMissing is true, so the object stays null until the library has
        /// something to store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// CMD_ACCLOG_ARG has the same required header pattern (LogTime, Type, Flag, AccountId at tags
    /// 1 to 4). After it come four optional fields that are written only when non-zero or
    /// non-empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_ACCLOG_ARG")]
    public class CMD_ACCLOG_ARG : global::ProtoBuf.IExtensible
    {
        private long _LogTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LogTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LogTime
        {
            get { return _LogTime; }
            set { _LogTime = value; }
        }
        private uint _Type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private uint _Flag;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
        private uint _AccountId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        /// <summary>
        /// Num1 is an int while Num2 is a long, but on the wire both are varints. Under
        /// TwosComplement, Num1 = -1 is sign-extended and costs ten bytes, the same as a long. A
        /// value of 0 equals DefaultValue and is omitted.
        /// </summary>
        private int _Num1 = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Num1
        {
            get { return _Num1; }
            set { _Num1 = value; }
        }
        private long _Num2 = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Num2
        {
            get { return _Num2; }
            set { _Num2 = value; }
        }
        /// <summary>
        /// An empty Data1 or Data2 is not sent, and a reader that finds no tag 7 or 8 keeps "" from
        /// the initializer.
        /// </summary>
        private string _Data1 = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Data1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Data1
        {
            get { return _Data1; }
            set { _Data1 = value; }
        }
        private string _Data2 = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Data2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Data2
        {
            get { return _Data2; }
            set { _Data2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// CMD_SERVER_INFO_ARG puts ServerName at tag 1 and ServerSubId at tag 2. CMD_SYSLOG_ARG puts
    /// the same-named properties at tags 3 and 4, so bytes from one class cannot be read as the
    /// other, even though the names match.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_SERVER_INFO_ARG")]
    public class CMD_SERVER_INFO_ARG : global::ProtoBuf.IExtensible
    {
        private string _ServerName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }
        private uint _ServerSubId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ServerSubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ServerSubId
        {
            get { return _ServerSubId; }
            set { _ServerSubId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// CMD_ACTLOG_ARG puts Flag at tag 2 and Type at tag 3, which is the reverse of CMD_ACCLOG_ARG.
    /// Tags are per message, so each payload must be decoded with its own class. Tags 1 to 5 are
    /// required, and 6 to 10 are optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_ACTLOG_ARG")]
    public class CMD_ACTLOG_ARG : global::ProtoBuf.IExtensible
    {
        private long _LogTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LogTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LogTime
        {
            get { return _LogTime; }
            set { _LogTime = value; }
        }
        private uint _Flag;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
        private uint _Type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private uint _PlayerId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private uint _AccountId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        /// <summary>
        /// Here Num1 is a long at tag 6, whereas in CMD_ACCLOG_ARG Num1 is an int at tag 5. A value
        /// of 0 is omitted.
        /// </summary>
        private long _Num1 = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Num1
        {
            get { return _Num1; }
            set { _Num1 = value; }
        }
        private long _Num2 = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Num2
        {
            get { return _Num2; }
            set { _Num2 = value; }
        }
        /// <summary>
        /// Num3 is a ulong. Values above long.MaxValue still encode as an unsigned varint of up to
        /// ten bytes, and 0 is omitted.
        /// </summary>
        private ulong _Num3 = default(ulong);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Num3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Num3
        {
            get { return _Num3; }
            set { _Num3 = value; }
        }
        private string _Data1 = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Data1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Data1
        {
            get { return _Data1; }
            set { _Data1 = value; }
        }
        private string _Data2 = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Data2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Data2
        {
            get { return _Data2; }
            set { _Data2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// CMD_STATLOG_ARG has two type fields, Type1 and Type2, and makes Num1 and Num2 required.
    /// Event is its only optional field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_STATLOG_ARG")]
    public class CMD_STATLOG_ARG : global::ProtoBuf.IExtensible
    {
        private long _LogTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LogTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LogTime
        {
            get { return _LogTime; }
            set { _LogTime = value; }
        }
        private uint _Type1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Type1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type1
        {
            get { return _Type1; }
            set { _Type1 = value; }
        }
        private uint _Type2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Type2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type2
        {
            get { return _Type2; }
            set { _Type2 = value; }
        }
        /// <summary>
        /// Unlike the Num fields in the other log messages, Num1 and Num2 here have no DefaultValue
        /// and are required. A value of 0 is therefore still written: Num1 = 0 gives 0x20 0x00.
        /// </summary>
        private long _Num1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Num1
        {
            get { return _Num1; }
            set { _Num1 = value; }
        }
        private long _Num2;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Num2
        {
            get { return _Num2; }
            set { _Num2 = value; }
        }
        private string _Event = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Event
        {
            get { return _Event; }
            set { _Event = value; }
        }
        /// <summary>
        /// Unknown fields are kept for round-tripping, as in the other classes, and created lazily
        /// only on request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
