/*
 * Empty Cmd and Prt enums for this namespace, marked as protobuf-net contracts.
 */
namespace protocol
{
    [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
    public enum Cmd
    {
    }

    [global::ProtoBuf.ProtoContract(Name = @"Prt")]
    public enum Prt
    {
    }
}
