/*
 * protobuf-net contracts for the account protocol: the Prt ids, a message listing server entries
 * with their addresses, port and managed room ids, and a Version enum. Each message class keeps
 * fields it does not declare in an extension object, so they survive a read and a write.
 */
namespace protocolAccount
{
    [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
    public enum Cmd
    {
    }

    [global::ProtoBuf.ProtoContract(Name = @"Prt")]
    public enum Prt
    {
        /// <summary>
        /// This entry sits at 1001 while the others start at 2000, so the two groups are 1000
        /// apart.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MAP_ThirdPartyCB_1758Play_35BillingResult_ARG", Value = 1001)]
        MAP_ThirdPartyCB_1758Play_35BillingResult_ARG = 1001,
        [global::ProtoBuf.ProtoEnum(Name = @"MANAGED_ROOMS_ARG", Value = 2000)]
        MANAGED_ROOMS_ARG = 2000,
        [global::ProtoBuf.ProtoEnum(Name = @"ThirdPartyCB_1758Play_35BillingResult_ARG", Value = 2001)]
        ThirdPartyCB_1758Play_35BillingResult_ARG = 2001,
        [global::ProtoBuf.ProtoEnum(Name = @"ThirdPartyCB_1758Play_423IABResult_ARG", Value = 2002)]
        ThirdPartyCB_1758Play_423IABResult_ARG = 2002
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PRT_MANAGED_ROOMS_ARG")]
    public class PRT_MANAGED_ROOMS_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Get-only and created up front: protobuf-net adds entries it reads to this list, and an
        /// empty list writes nothing for field 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CServerRoomData> _ServerInfo = new global::System.Collections.Generic.List<CServerRoomData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ServerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CServerRoomData> ServerInfo
        {
            get { return _ServerInfo; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this; the extension object is made only when asked with
        /// createIfMissing true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CServerRoomData")]
        public class CServerRoomData : global::ProtoBuf.IExtensible
        {
            private int _SubID;
            /// <summary>
            /// Required, so written even when 0, as a varint behind key byte 0x08.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SubID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int SubID
            {
                get { return _SubID; }
                set { _SubID = value; }
            }
            /// <summary>
            /// Strings go out as key byte 0x12, a varint byte length and the UTF-8 bytes.
            /// </summary>
            private string _OutIP;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"OutIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string OutIP
            {
                get { return _OutIP; }
                set { _OutIP = value; }
            }
            /// <summary>
            /// A TwosComplement varint: a port such as 8080 takes two bytes after the key.
            /// </summary>
            private int _Port;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Port
            {
                get { return _Port; }
                set { _Port = value; }
            }
            /// <summary>
            /// Repeated without packing: each id gets its own key byte 0x20, so ids 3 and 7 take
            /// four bytes.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _ManagedRoomID = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(4, Name = @"ManagedRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> ManagedRoomID
            {
                get { return _ManagedRoomID; }
            }
            private string _InnerIP;
            /// <summary>
            /// Field 5 follows the list at field 4; field numbers, not declaration order, identify
            /// values on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"InnerIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string InnerIP
            {
                get { return _InnerIP; }
                set { _InnerIP = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Version")]
    public enum Version
    {
        [global::ProtoBuf.ProtoEnum(Name = @"PROTOCOL_NONE", Value = 0)]
        PROTOCOL_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"PROTOCOL_VERSION", Value = 1)]
        PROTOCOL_VERSION = 1
    }
}
