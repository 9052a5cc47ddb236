/*
 * Carries a single required ulong, RawID, as protobuf-net field 1; it is always written, so a
 * message holding 0 still serializes to the two bytes 0x08 0x00.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_GM_GET_ODDS_PATTERN_ARG")]
    public partial class PRT_GM_GET_ODDS_PATTERN_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Any ulong fits, from 0 to 2^64-1, and the largest values take ten varint bytes after the
        /// tag.
        /// </summary>
        private ulong _RawID;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"RawID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong RawID
        {
            get { return _RawID; }
            set { _RawID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
