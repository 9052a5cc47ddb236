/*
 * Three empty protobuf-net contract enums, Cmd, Prt and Version, for this namespace.
 */
namespace protocolGlobal
{
    [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
    public enum Cmd
    {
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
