/*
 * Defines protobuf-net contracts for a login reply, invite-code requests and replies, an
 * enter-game reply and an in-app-purchase request. Each property maps to a numbered field through
 * its ProtoMember tag. Required fields are always written, and optional ones are dropped when they
 * equal their DefaultValue. PRT_LOGIN_ARGS nests a Platform message and carries a repeated list of
 * them. CMD_IAP_ARG stores two enum types, which go on the wire as their integer values. Each
 * class, including the nested one, keeps unrecognised fields in its own extension object.
 */
using System;
using System.Collections.Generic;
using xProtocol;
namespace protocolCoreMap
{
    #region Messages

    /// <summary>
    /// PRT_LOGIN_ARGS has a required ack, a repeated list of Platform entries at tag 2 and an
    /// optional Type at tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_LOGIN_ARGS")]
    public class PRT_LOGIN_ARGS : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The list is readonly and created with the instance, and it is exposed without a setter.
        /// Deserialization therefore adds decoded entries to this same list instead of replacing
        /// it, so reading into an instance that already holds entries appends to them. Each entry
        /// is written as its own length-delimited field-2 record, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PRT_LOGIN_ARGS.Platform> _platforms = new global::System.Collections.Generic.List<PRT_LOGIN_ARGS.Platform>();
        [global::ProtoBuf.ProtoMember(2, Name = @"platforms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PRT_LOGIN_ARGS.Platform> platforms
        {
            get { return _platforms; }
        }

        /// <summary>
        /// ack has tag 1 but is declared after platforms. protobuf-net writes members in tag order,
        /// so moving declarations around does not change the bytes. A negative ack takes ten bytes
        /// because of TwosComplement.
        /// </summary>
        private int _ack;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ack
        {
            get { return _ack; }
            set { _ack = value; }
        }
        /// <summary>
        /// Type is optional, so a value of 0 is omitted and reads back as 0.
        /// </summary>
        private int _Type = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Platform is a nested message with two required fields, an integer type and a string
        /// identifier. identifier has no initializer and is null until assigned, so each entry
        /// needs it set before being sent.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Platform")]
        public class Platform : global::ProtoBuf.IExtensible
        {
            private int _type;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }

            private string _identifier;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string identifier
            {
                get { return _identifier; }
                set { _identifier = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }

    /// <summary>
    /// CMD_GET_INVITE_CODE_ARG has one required field, so even Type = 0 is written, as 0x08 0x00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_GET_INVITE_CODE_ARG")]
    public class CMD_GET_INVITE_CODE_ARG : global::ProtoBuf.IExtensible
    {
        private uint _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// PRT_GET_INVITE_CODE_ARG requires only Ack. Every other field is optional, with a zero, false
    /// or "" default. A reply with just Ack = 0 set serializes to the two bytes 0x08 0x00, and a
    /// reader fills the missing fields with those defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_GET_INVITE_CODE_ARG")]
    public class PRT_GET_INVITE_CODE_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private uint _Type = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// An empty Code is not sent, and a reader that finds no tag 3 keeps "" from the
        /// initializer.
        /// </summary>
        private string _Code = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        private uint _CodeStat = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CodeStat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint CodeStat
        {
            get { return _CodeStat; }
            set { _CodeStat = value; }
        }
        private uint _CodeMax = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CodeMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint CodeMax
        {
            get { return _CodeMax; }
            set { _CodeMax = value; }
        }
        /// <summary>
        /// The bool is encoded as a varint 0 or 1. Because false equals DefaultValue and is
        /// omitted, only true ever appears on the wire, as key 0x30 (6 &lt;&lt; 3 | 0) followed by
        /// 0x01.
        /// </summary>
        private bool _RewardStat = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"RewardStat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool RewardStat
        {
            get { return _RewardStat; }
            set { _RewardStat = value; }
        }
        private uint _OwnerReward = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"OwnerReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint OwnerReward
        {
            get { return _OwnerReward; }
            set { _OwnerReward = value; }
        }
        private uint _ShareReward = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ShareReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ShareReward
        {
            get { return _ShareReward; }
            set { _ShareReward = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// CMD_USE_INVITE_CODE_ARG carries only the code to redeem. Code starts as null and is
    /// required, so it is meant to be assigned before sending.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_USE_INVITE_CODE_ARG")]
    public class CMD_USE_INVITE_CODE_ARG : global::ProtoBuf.IExtensible
    {
        private string _Code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// In PRT_USE_INVITE_CODE_ARG, Type is required at tag 2 and is sent even when 0. In
    /// PRT_GET_INVITE_CODE_ARG, the same-named Type is optional and is dropped at 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_USE_INVITE_CODE_ARG")]
    public class PRT_USE_INVITE_CODE_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private uint _Type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// PRT_ENTER_GAME_ARG carries only a required Ack, so every serialized instance contains field
    /// 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_ENTER_GAME_ARG")]
    public class PRT_ENTER_GAME_ARG : global::ProtoBuf.IExtensible
    {
        private int _Ack;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Ack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// CMD_IAP_ARG has a required Action at tag 1. Its other five fields are optional: four strings
    /// defaulting to "" and an enum Type defaulting to IAPType.ANDROID.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_IAP_ARG")]
    public class CMD_IAP_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The enum is written as its underlying integer in varint form, so renumbering IAPAction
        /// members changes what existing senders and receivers agree on.
        /// </summary>
        private IAPAction _Action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public IAPAction Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        private string _OrderId = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }
        private string _ProductId = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        private string _Data = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        private string _Signature = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Signature
        {
            get { return _Signature; }
            set { _Signature = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue both name IAPType.ANDROID, and they need to stay in
        /// step. A writer omits field 6 when the value equals DefaultValue, and a reader that finds
        /// no field 6 keeps the initializer value. If the two differed, an omitted ANDROID would
        /// read back as something else.
        /// </summary>
        private IAPType _Type = IAPType.ANDROID;
        [global::System.ComponentModel.DefaultValue(IAPType.ANDROID)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public IAPType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Unrecognised fields are stored here, created lazily only when requested, so they
        /// round-trip unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
}
