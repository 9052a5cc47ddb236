/*
 * Defines a protobuf-net message for one history record, with eight optional scalar and string
 * fields under tags 1 to 8. Each field is left out on write when it equals its declared default,
 * and keeps its initializer value when it is absent on read, so a reader cannot tell zero from
 * missing. Tags that this contract does not declare are held in an extension buffer, so they
 * survive a decode followed by a re-encode.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocol
{
    [Serializable, ProtoContract(Name=@"OpenHistoryData")]
    public class OpenHistoryData : IExtensible
    {
        public OpenHistoryData() {}
        /// <summary>
        /// Tag 1. The binary encoding identifies fields by tag number, not by name, so renumbering
        /// breaks existing data while renaming does not. A negative int is written as a ten-byte
        /// varint.
        /// </summary>
        private int _DataID = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"DataID", DataFormat = DataFormat.TwosComplement)]
        public int DataID
        {
            get { return _DataID; }
            set { _DataID = value; }
        }
        private int _Type = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _ExtType = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"ExtType", DataFormat = DataFormat.TwosComplement)]
        public int ExtType
        {
            get { return _ExtType; }
            set { _ExtType = value; }
        }
        /// <summary>
        /// An empty name is not written, and a message without tag 4 reads back as an empty string
        /// rather than null.
        /// </summary>
        private string _Name = "";
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _MachineID = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"MachineID", DataFormat = DataFormat.TwosComplement)]
        public int MachineID
        {
            get { return _MachineID; }
            set { _MachineID = value; }
        }
        private double _OpenMoney = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(6, IsRequired = false, Name=@"OpenMoney", DataFormat = DataFormat.TwosComplement)]
        public double OpenMoney
        {
            get { return _OpenMoney; }
            set { _OpenMoney = value; }
        }
        private long _OpenTime = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(7, IsRequired = false, Name=@"OpenTime", DataFormat = DataFormat.TwosComplement)]
        public long OpenTime
        {
            get { return _OpenTime; }
            set { _OpenTime = value; }
        }
        private ulong _RawID = default(ulong);
        [DefaultValue(default(ulong))]
        [ProtoMember(8, IsRequired = false, Name=@"RawID", DataFormat = DataFormat.TwosComplement)]
        public ulong RawID
        {
            get { return _RawID; }
            set { _RawID = value; }
        }
        /// <summary>
        /// Holder for fields this contract does not declare, created only when needed;
        /// createIfMissing decides whether a call may allocate it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
