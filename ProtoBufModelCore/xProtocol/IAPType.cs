/*
 * Protobuf-net enum with one member, ANDROID, carried on the wire as 1.
 */
namespace xProtocol
{
    [global::ProtoBuf.ProtoContract(Name = @"IAPType")]
    public enum IAPType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"ANDROID", Value = 1)]
        ANDROID = 1
    }
}
