/*
 * Carries a second spin result for protobuf-net: a repeated list of CRewardBlockIndexData entries,
 * each pairing a block index with a ulong amount and an int V3, followed by six optional scalars
 * numbered 2 to 7. CRewardBlockIndexData is declared inside PRT_SPIN2_ARG, so outside code names
 * it PRT_SPIN2_ARG.CRewardBlockIndexData. Every scalar here is optional with a default of zero and
 * is left off the wire when zero, so a message with all zeros and an empty list serializes to no
 * bytes at all.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_SPIN2_ARG")]
    public partial class PRT_SPIN2_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Repeated field 1: each entry is written length-prefixed in list order, and reading
        /// appends to this list, so merging into an instance that already holds entries keeps the
        /// old ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CRewardBlockIndexData> _RewardBlockIndexDatas = new global::System.Collections.Generic.List<CRewardBlockIndexData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"RewardBlockIndexDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CRewardBlockIndexData> RewardBlockIndexDatas
        {
            get { return _RewardBlockIndexDatas; }
        }
  
        /// <summary>
        /// RewardEffType and RewardEffExtValue share names with PRT_SPIN1_ARG but sit at fields 2
        /// and 3 here rather than 3 and 4, so bytes from one message do not read correctly as the
        /// other.
        /// </summary>
        private int _RewardEffType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RewardEffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RewardEffType
        {
            get { return _RewardEffType; }
            set { _RewardEffType = value; }
        }
        private int _RewardEffExtValue = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"RewardEffExtValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RewardEffExtValue
        {
            get { return _RewardEffExtValue; }
            set { _RewardEffExtValue = value; }
        }
        /// <summary>
        /// ResultAnnoID is field 4 here but field 6 in PRT_SPIN1_ARG.
        /// </summary>
        private uint _ResultAnnoID = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ResultAnnoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ResultAnnoID
        {
            get { return _ResultAnnoID; }
            set { _ResultAnnoID = value; }
        }
        private ulong _ExtMoney = default(ulong);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ExtMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong ExtMoney
        {
            get { return _ExtMoney; }
            set { _ExtMoney = value; }
        }
        /// <summary>
        /// The R and L hit indexes are fields 6 and 7, and both read back as 0 when absent, so an
        /// index of 0 and no index look the same to the receiver.
        /// </summary>
        private int _ResultBetBlockHitIndexR = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ResultBetBlockHitIndexR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ResultBetBlockHitIndexR
        {
            get { return _ResultBetBlockHitIndexR; }
            set { _ResultBetBlockHitIndexR = value; }
        }
        private int _ResultBetBlockHitIndexL = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ResultBetBlockHitIndexL", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ResultBetBlockHitIndexL
        {
            get { return _ResultBetBlockHitIndexL; }
            set { _ResultBetBlockHitIndexL = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CRewardBlockIndexData")]
    public partial class CRewardBlockIndexData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An entry whose BlockIndex, Money and V3 are all 0 has an empty body, written in the
        /// outer list as tag 0x0A and length 0x00.
        /// </summary>
        private int _BlockIndex = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BlockIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BlockIndex
        {
            get { return _BlockIndex; }
            set { _BlockIndex = value; }
        }
        /// <summary>
        /// Money 1000 encodes as 0x10 0xE8 0x07, so an entry with only Money set appears in the
        /// outer list as 0x0A 0x03 0x10 0xE8 0x07.
        /// </summary>
        private ulong _Money = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong Money
        {
            get { return _Money; }
            set { _Money = value; }
        }
        /// <summary>
        /// V3 follows the same zero-skip rule as BlockIndex and Money.
        /// </summary>
        private int _V3 = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"V3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int V3
        {
            get { return _V3; }
            set { _V3 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    }
}
