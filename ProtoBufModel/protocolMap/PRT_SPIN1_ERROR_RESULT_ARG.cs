/*
 * Carries a single required int, result, as protobuf-net field 1, which is written even when it is
 * zero.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_SPIN1_ERROR_RESULT_ARG")]
    public partial class PRT_SPIN1_ERROR_RESULT_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero encodes as 0x08 0x00, while a negative result code takes ten bytes after the tag.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
