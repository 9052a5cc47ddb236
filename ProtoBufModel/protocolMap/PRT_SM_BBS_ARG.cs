/*
 * Carries two required results for protobuf-net: an int ResultSelLR as field 1 and a ulong
 * ResultWinMoney as field 2, both always written.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_SM_BBS_ARG")]
    public partial class PRT_SM_BBS_ARG : global::ProtoBuf.IExtensible
    {
        private int _ResultSelLR;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ResultSelLR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ResultSelLR
        {
            get { return _ResultSelLR; }
            set { _ResultSelLR = value; }
        }

        /// <summary>
        /// As a ulong varint it cannot hold a negative amount; 1000 encodes as 0x10 0xE8 0x07, that
        /// is tag 0x10 for field 2 followed by two seven-bit groups.
        /// </summary>
        private ulong _ResultWinMoney;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"ResultWinMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong ResultWinMoney
        {
            get { return _ResultWinMoney; }
            set { _ResultWinMoney = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
