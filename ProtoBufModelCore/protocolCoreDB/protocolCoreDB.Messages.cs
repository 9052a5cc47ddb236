/*
 * Protobuf-net message contracts and enums for the core database protocol. CMD_SAVE_WORLD_BIN_ARG
 * wraps a single WorldBinData sub-message, CMD_SERVER_INFO_ARG carries a name, a sub id and a list
 * of account ids, and Prt and Version give names to wire numbers. Both classes implement
 * IExtensible, so fields this contract does not know that arrive while deserializing are kept in
 * the extension object and written back when the object is serialized again.
 */
namespace protocolCoreDB
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CMD_SAVE_WORLD_BIN_ARG")]
    public class CMD_SAVE_WORLD_BIN_ARG : global::ProtoBuf.IExtensible
    {
        private WorldBinData _Data;
        /// <summary>
        /// The WorldBinData object goes on the wire as a length-prefixed nested message under tag
        /// 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public WorldBinData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        /// <summary>
        /// Created by Extensible.GetExtensionObject only when it is asked with createIfMissing set
        /// to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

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
        /// <summary>
        /// TwosComplement encodes the uint as a plain varint. IsRequired makes protobuf-net write
        /// it even when it is 0, so a reader always finds tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ServerSubId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ServerSubId
        {
            get { return _ServerSubId; }
            set { _ServerSubId = value; }
        }
        /// <summary>
        /// The list is readonly and has only a getter, so deserializing appends into this same
        /// list. With no IsPacked, each id goes out as its own tag-3 entry, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _OnlineAccountId = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(3, Name = @"OnlineAccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> OnlineAccountId
        {
            get { return _OnlineAccountId; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"Prt")]
    public enum Prt
    {
        /// <summary>
        /// The wire carries only the number (1, 2 or 3), not the Name string.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CORE_GS_WORLDBIN_DATA_NOTIFY", Value = 1)]
        CORE_GS_WORLDBIN_DATA_NOTIFY = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"PRT_LOAD_WORLD_BIN_OK", Value = 2)]
        PRT_LOAD_WORLD_BIN_OK = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"CORE_WORLDBIN_SAVEDATA_RETURN", Value = 3)]
        CORE_WORLDBIN_SAVEDATA_RETURN = 3
    }

    [global::ProtoBuf.ProtoContract(Name = @"Version")]
    public enum Version
    {
        [global::ProtoBuf.ProtoEnum(Name = @"VERSION_CURRENT", Value = 0)]
        VERSION_CURRENT = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"VERSION_2004", Value = 1)]
        VERSION_2004 = 1
    }
}
