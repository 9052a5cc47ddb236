/*
 * Carries a required int Count as protobuf-net field 1 and an optional string Name as field 2.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_RENAME_INFO_ARG")]
    public partial class PRT_RENAME_INFO_ARG : global::ProtoBuf.IExtensible
    {
        private int _Count;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        /// <summary>
        /// Name starts empty and matches its DefaultValue, so an empty name is not written: only
        /// Count is on the wire, and Name reads back as an empty string rather than null.
        /// </summary>
        private string _Name = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
