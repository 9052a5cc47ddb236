/*
 * Carries one message for protobuf-net: an int type code, a text, an int identifier and a repeated
 * list of string parameters. The three scalar members are marked required, so each is written on
 * every serialization, even when zero; the parameter list adds one entry per string it holds.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_ANNO_MSG_ARG")]
    public partial class PRT_ANNO_MSG_ARG : global::ProtoBuf.IExtensible
    {
        private int _MsgType;
        /// <summary>
        /// Being required, MsgType has no skip value: a type code of 0 still goes out as the two
        /// bytes 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"MsgType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }

        private string _Msg;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }

        private int _MsgID;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"MsgID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MsgID
        {
            get { return _MsgID; }
            set { _MsgID = value; }
        }

        /// <summary>
        /// Get-only and created once, so protobuf-net fills it by adding each incoming string in
        /// order; an empty list writes nothing for field 4.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _Params = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"Params", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> Params
        {
            get { return _Params; }
        }
        /// <summary>
        /// Holds fields this contract does not declare, so they survive a read followed by a
        /// re-write; GetExtensionObject creates it on first need.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
