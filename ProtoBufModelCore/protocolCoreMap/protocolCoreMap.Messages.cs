/*
 * Login request contract and two enums for the map protocol. CMD_LOGIN_ARGS holds nine fields
 * tagged 1 to 9: seven strings, a uint and a bool. Each field is marked IsRequired, so
 * protobuf-net writes it even when it holds its default value. IAPAction and Version map names to
 * wire numbers. This Version is a separate type from the Version in protocolCoreDB, because the
 * two live in different namespaces. Unknown incoming fields are kept in the extension object, as
 * in the other message classes.
 */
namespace protocolCoreMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_LOGIN_ARGS")]
    public class CMD_LOGIN_ARGS : global::ProtoBuf.IExtensible
    {
        private string _ClientVer;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ClientVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ClientVer
        {
            get { return _ClientVer; }
            set { _ClientVer = value; }
        }
        private string _ServerVer;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ServerVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerVer
        {
            get { return _ServerVer; }
            set { _ServerVer = value; }
        }
        private string _AccessToken;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"AccessToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AccessToken
        {
            get { return _AccessToken; }
            set { _AccessToken = value; }
        }
        private string _BundleIdentifier;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"BundleIdentifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string BundleIdentifier
        {
            get { return _BundleIdentifier; }
            set { _BundleIdentifier = value; }
        }
        private string _ExtLoginID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ExtLoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ExtLoginID
        {
            get { return _ExtLoginID; }
            set { _ExtLoginID = value; }
        }
        private uint _Device;
        /// <summary>
        /// Device is sent as a varint under tag 6. Because the field is required, a value of 0
        /// still goes out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Device", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint Device
        {
            get { return _Device; }
            set { _Device = value; }
        }
        private string _DeviceId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"DeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DeviceId
        {
            get { return _DeviceId; }
            set { _DeviceId = value; }
        }
        private string _UserName;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private bool _InitLogin;
        /// <summary>
        /// The bool is written as a varint 0 or 1 under tag 9, and false is written too.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"InitLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public bool InitLogin
        {
            get { return _InitLogin; }
            set { _InitLogin = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"IAPAction")]
    public enum IAPAction
    {
        [global::ProtoBuf.ProtoEnum(Name = @"INIT", Value = 1)]
        INIT = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"PURCHASE", Value = 2)]
        PURCHASE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"ROLLBACK", Value = 3)]
        ROLLBACK = 3,
        /// <summary>
        /// COIN, SALE and COIN_AND_SALE reuse the values 1, 2 and 3 of INIT, PURCHASE and ROLLBACK.
        /// So IAPAction.COIN == IAPAction.INIT is true, a switch cannot list both as case labels,
        /// and a decoded 1 cannot tell the two apart.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"COIN", Value = 1)]
        COIN = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"SALE", Value = 2)]
        SALE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"COIN_AND_SALE", Value = 3)]
        COIN_AND_SALE = 3
    }

    [global::ProtoBuf.ProtoContract(Name = @"Version")]
    public enum Version
    {
        /// <summary>
        /// Zero is 0, which is the value of any Version variable that was never assigned.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"Zero", Value = 0)]
        Zero = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"One", Value = 1)]
        One = 1
    }
}
