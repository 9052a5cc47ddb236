/*
 * Holds a protobuf-net message with a required agent id and seven optional fields, each left out
 * on write when it equals its default. No member uses tag 8, so a tag 8 arriving here, such as the
 * list from CMD_SPIN2_ARG, is kept in the extension buffer rather than read into a field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocolGlobal
{
    [Serializable, ProtoContract(Name=@"CMD_SPIN_ARG")]
    public class CMD_SPIN_ARG : IExtensible
    {
        private uint _AgentID;
        [ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// Optional even though it is an id; zero is left out, and an absent AccID reads back as
        /// zero.
        /// </summary>
        private uint _AccID = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"AccID", DataFormat = DataFormat.TwosComplement)]
        public uint AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        private int _BetIndex = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"BetIndex", DataFormat = DataFormat.TwosComplement)]
        public int BetIndex
        {
            get { return _BetIndex; }
            set { _BetIndex = value; }
        }
        /// <summary>
        /// Tags 4 and 5 hold doubles here; in CMD_SPIN2_ARG the same tags hold BetTotalNum and
        /// BigJpValue.
        /// </summary>
        private double _BigJpValue = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(4, IsRequired = false, Name=@"BigJpValue", DataFormat = DataFormat.TwosComplement)]
        public double BigJpValue
        {
            get { return _BigJpValue; }
            set { _BigJpValue = value; }
        }
        private double _SmallJpValue = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(5, IsRequired = false, Name=@"SmallJpValue", DataFormat = DataFormat.TwosComplement)]
        public double SmallJpValue
        {
            get { return _SmallJpValue; }
            set { _SmallJpValue = value; }
        }
        private int _BetAddWP = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"BetAddWP", DataFormat = DataFormat.TwosComplement)]
        public int BetAddWP
        {
            get { return _BetAddWP; }
            set { _BetAddWP = value; }
        }
        /// <summary>
        /// Boolean written as a one-byte varint. False is the default and is left out, so only true
        /// appears on the wire.
        /// </summary>
        private bool _HopeValuePayBack = false;
        [DefaultValue(false)]
        [ProtoMember(7, IsRequired = false, Name=@"HopeValuePayBack", DataFormat = DataFormat.Default)]
        public bool HopeValuePayBack
        {
            get { return _HopeValuePayBack; }
            set { _HopeValuePayBack = value; }
        }
        /// <summary>
        /// Zero is not written; a negative level is written as a ten-byte varint.
        /// </summary>
        private int _VipLevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name=@"VipLevel", DataFormat = DataFormat.TwosComplement)]
        public int VipLevel
        {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }
        /// <summary>
        /// Stores unknown tags, including tag 8, between a decode and a re-encode.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
