/*
 * Carries three int values, Fever1 to Fever3, as required protobuf-net fields 1 to 3, so every
 * message writes all three, even when they are zero.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_FEVER_LEVEL_ARG")]
    public partial class PRT_FEVER_LEVEL_ARG : global::ProtoBuf.IExtensible
    {
        private int _Fever1;
        /// <summary>
        /// TwosComplement writes a plain varint: 300 becomes 0x08 0xAC 0x02 and 0 becomes 0x08
        /// 0x00, while any negative value takes ten bytes after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Fever1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Fever1
        {
            get { return _Fever1; }
            set { _Fever1 = value; }
        }

        private int _Fever2;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Fever2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Fever2
        {
            get { return _Fever2; }
            set { _Fever2 = value; }
        }

        private int _Fever3;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"Fever3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Fever3
        {
            get { return _Fever3; }
            set { _Fever3 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
