/*
 * Describes a list of events for protobuf-net as a tree of nested contract types.
 * PRT_EVENT_DATA_ARG holds a repeated list of CEventDefine, each CEventDefine may carry one
 * CClientDefine, a CClientDefine holds a repeated list of CBtnDefine, and each CBtnDefine holds a
 * repeated list of CExtValue key/value pairs. The classes are declared inside one another, so
 * outside code names them by full path, such as
 * PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine. Optional members equal to their
 * declared default are left off the wire, so a reader sees the default whether it was sent or not.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_EVENT_DATA_ARG")]
    public partial class PRT_EVENT_DATA_ARG : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Repeated field 1: each CEventDefine is written as its own length-prefixed entry in list
        /// order, and reading adds entries to this list rather than replacing it, so merging into a
        /// used instance keeps its old entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CEventDefine> _EventDatas = new global::System.Collections.Generic.List<CEventDefine>();
        [global::ProtoBuf.ProtoMember(1, Name = @"EventDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CEventDefine> EventDatas
        {
            get { return _EventDatas; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CEventDefine")]
    public partial class CEventDefine : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Open and ID are optional with defaults false and 0, so a closed event with ID 0
        /// serializes to an empty entry, and the receiver cannot tell those values from absent
        /// ones.
        /// </summary>
        private bool _Open = default(bool);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Open", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool Open
        {
            get { return _Open; }
            set { _Open = value; }
        }
        private int _ID = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// Null by default and omitted while null; after reading, it stays null unless field 3 was
        /// present, so callers must check it before walking into BtnDefines.
        /// </summary>
        private CClientDefine _ClientDef = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"ClientDef", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CClientDefine ClientDef
        {
            get { return _ClientDef; }
            set { _ClientDef = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CClientDefine")]
    public partial class CClientDefine : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as an empty string that matches its DefaultValue, so an unset background is not
        /// written and reads back as empty rather than null.
        /// </summary>
        private string _PicBG = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"PicBG", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PicBG
        {
            get { return _PicBG; }
            set { _PicBG = value; }
        }
        /// <summary>
        /// Each CBtnDefine becomes one field 2 entry, and the order on the wire matches the order
        /// in the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CBtnDefine> _BtnDefines = new global::System.Collections.Generic.List<CBtnDefine>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"BtnDefines", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CBtnDefine> BtnDefines
        {
            get { return _BtnDefines; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CExtValue")]
    public partial class CExtValue : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Key and value are both required, so every pair always writes fields 1 and 2, including
        /// when a string is empty.
        /// </summary>
        private string _key;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        private string _value;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
      
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CBtnDefine")]
    public partial class CBtnDefine : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Title follows the same rule as PicBG: an empty title is not written and reads back as
        /// empty.
        /// </summary>
        private string _Title = "";
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        /// <summary>
        /// Resolves to the sibling nested type CClientDefine.CExtValue. Pairs keep list order, and
        /// duplicate keys stay as separate entries, so any lookup by key has to choose which one
        /// wins.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CExtValue> _ExtValues = new global::System.Collections.Generic.List<CExtValue>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"ExtValues", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CExtValue> ExtValues
        {
            get { return _ExtValues; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
    }
    }
}
