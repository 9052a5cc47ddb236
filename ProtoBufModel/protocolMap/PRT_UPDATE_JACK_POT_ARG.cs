/*
 * Carries two required ulong values, BigJP and SmallJP, as protobuf-net fields 1 and 2; both are
 * always written, even when zero.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PRT_UPDATE_JACK_POT_ARG")]
    public partial class PRT_UPDATE_JACK_POT_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// As ulong varints they hold 0 to 2^64-1, and with both at zero the message is the four
        /// bytes 0x08 0x00 0x10 0x00.
        /// </summary>
        private ulong _BigJP;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"BigJP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong BigJP
        {
            get { return _BigJP; }
            set { _BigJP = value; }
        }
        private ulong _SmallJP;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"SmallJP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong SmallJP
        {
            get { return _SmallJP; }
            set { _SmallJP = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
