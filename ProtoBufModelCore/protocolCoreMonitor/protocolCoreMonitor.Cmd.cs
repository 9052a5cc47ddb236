/*
 * Command codes for the monitor protocol, as a protobuf-net enum. It has twelve members numbered 1
 * to 12 with no gaps, and a serialized message carries the number, not the Name string.
 */
namespace protocolCoreMonitor
{
    /// <summary>
    /// 0 is not a member, so a Cmd variable left at its default names no command and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
    public enum Cmd
    {
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_PRINT_MGR_PORT", Value = 1)]
        CMD_PRINT_MGR_PORT = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_LOGIN", Value = 2)]
        CMD_LOGIN = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_START_PROCESS", Value = 3)]
        CMD_START_PROCESS = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_SHOW_STATS", Value = 4)]
        CMD_SHOW_STATS = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_PERFORM_OP", Value = 5)]
        CMD_PERFORM_OP = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_STOP_PROCESS", Value = 6)]
        CMD_STOP_PROCESS = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_OP_MSG_GROUP", Value = 7)]
        CMD_OP_MSG_GROUP = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_OP_MSG_ARG1", Value = 8)]
        CMD_OP_MSG_ARG1 = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_OP_MSG_ARG2", Value = 9)]
        CMD_OP_MSG_ARG2 = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_CHECK_PORTS", Value = 10)]
        CMD_CHECK_PORTS = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_SUSPEND_PROCESS", Value = 11)]
        CMD_SUSPEND_PROCESS = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"CMD_RESUME_PROCESS", Value = 12)]
        CMD_RESUME_PROCESS = 12
    }
}
