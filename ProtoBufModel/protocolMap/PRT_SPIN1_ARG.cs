/*
 * Carries one spin result for protobuf-net: a required ulong RewardMoney plus five optional
 * values, RawID, RewardEffType, RewardEffExtValue, JokerPos and ResultAnnoID, numbered 2 to 6.
 * Each optional value defaults to zero and is omitted when zero, so a result with only RewardMoney
 * set serializes to field 1 alone.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_SPIN1_ARG")]
    public partial class PRT_SPIN1_ARG : global::ProtoBuf.IExtensible
    {
        private ulong _RewardMoney;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong RewardMoney
        {
            get { return _RewardMoney; }
            set { _RewardMoney = value; }
        }
        /// <summary>
        /// Zero is both the default and the skip value, so a receiver reads 0 for an absent field
        /// and cannot tell it from an explicit 0; zero cannot act as a distinct value for any
        /// optional field here.
        /// </summary>
        private ulong _RawID = default(ulong);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RawID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong RawID
        {
            get { return _RawID; }
            set { _RawID = value; }
        }
        private int _RewardEffType = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RewardEffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RewardEffType
        {
            get { return _RewardEffType; }
            set { _RewardEffType = value; }
        }
        private int _RewardEffExtValue = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RewardEffExtValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RewardEffExtValue
        {
            get { return _RewardEffExtValue; }
            set { _RewardEffExtValue = value; }
        }
        /// <summary>
        /// Written as an int varint: small positive positions take one byte after the tag, but a
        /// negative one takes ten.
        /// </summary>
        private int _JokerPos = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"JokerPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int JokerPos
        {
            get { return _JokerPos; }
            set { _JokerPos = value; }
        }
        /// <summary>
        /// A uint varint: an ID of 5 becomes 0x30 0x05, which is field 6 with wire type 0 followed
        /// by the value.
        /// </summary>
        private uint _ResultAnnoID = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ResultAnnoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ResultAnnoID
        {
            get { return _ResultAnnoID; }
            set { _ResultAnnoID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
