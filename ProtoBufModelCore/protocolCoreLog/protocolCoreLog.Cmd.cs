/*
 * Protobuf-net enum of log command codes with five members numbered 1 to 5. A message carries the
 * number, and 0 matches none of them.
 */
namespace protocolCoreLog
{
    [global::ProtoBuf.ProtoContract(Name = @"Cmd")]
    public enum Cmd
    {
        [global::ProtoBuf.ProtoEnum(Name = @"ACCOUNT_LOG", Value = 1)]
        ACCOUNT_LOG = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"SUBSCRIBE_LOG", Value = 2)]
        SUBSCRIBE_LOG = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"PAY_LOG", Value = 3)]
        PAY_LOG = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"AUCTION_LOG", Value = 4)]
        AUCTION_LOG = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"NPE_LOG", Value = 5)]
        NPE_LOG = 5
    }
}
