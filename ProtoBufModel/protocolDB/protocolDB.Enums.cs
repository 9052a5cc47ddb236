/*
 * Command ids for the DB protocol as a protobuf-net enum; Prt and Version are empty.
 */
namespace protocolDB
{
    [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
    public enum Cmd
    {
        /// <summary>
        /// Numbered from 1001 upward in steps of one, each with a wire name equal to its member
        /// name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_LOAD", Value = 1001)]
        CMD_LOAD = 1001,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_LOAD_SHARE", Value = 1002)]
        CMD_LOAD_SHARE = 1002,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_SAVE", Value = 1003)]
        CMD_SAVE = 1003,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_SAVE_PART", Value = 1004)]
        CMD_SAVE_PART = 1004
    }

    [global::ProtoBuf.ProtoContract(Name = @"Prt")]
    public enum Prt
    {
    }

    [global::ProtoBuf.ProtoContract(Name = @"Version")]
    public enum Version
    {
    }
}
