/*
 * Holds a protobuf-net message with a required agent id, optional scalar fields and a repeated
 * list of ints. Optional members are skipped when they equal their default. The list is written as
 * one tagged varint per element rather than packed, and an empty list writes nothing. Only tags 1
 * to 3 and 9 carry the same members as in CMD_SPIN_ARG; tags 4 to 8 hold different members in the
 * two messages, so neither decodes correctly as the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace protocolGlobal
{
    [Serializable, ProtoContract(Name=@"CMD_SPIN2_ARG")]
    public class CMD_SPIN2_ARG : IExtensible
    {
        private uint _AgentID;
        [ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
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
        /// Tag 4 here is where CMD_SPIN_ARG puts BigJpValue, and this shift moves the following
        /// fields up by one tag.
        /// </summary>
        private int _BetTotalNum = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"BetTotalNum", DataFormat = DataFormat.TwosComplement)]
        public int BetTotalNum
        {
            get { return _BetTotalNum; }
            set { _BetTotalNum = value; }
        }
        /// <summary>
        /// Zero is the default, so a value of 0.0 is not written.
        /// </summary>
        private double _BigJpValue = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(5, IsRequired = false, Name=@"BigJpValue", DataFormat = DataFormat.TwosComplement)]
        public double BigJpValue
        {
            get { return _BigJpValue; }
            set { _BigJpValue = value; }
        }
        private double _SmallJpValue = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(6, IsRequired = false, Name=@"SmallJpValue", DataFormat = DataFormat.TwosComplement)]
        public double SmallJpValue
        {
            get { return _SmallJpValue; }
            set { _SmallJpValue = value; }
        }
        private int _BetAddWP = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name=@"BetAddWP", DataFormat = DataFormat.TwosComplement)]
        public int BetAddWP
        {
            get { return _BetAddWP; }
            set { _BetAddWP = value; }
        }
        /// <summary>
        /// Readonly and getter-only, so it is never null. protobuf-net fills the existing list on
        /// decode and appends to any items already present, so a reused instance needs its list
        /// cleared first.
        /// </summary>
        private readonly List<int> _BetNums = new List<int>();
        [ProtoMember(8, Name=@"BetNums", DataFormat = DataFormat.TwosComplement)]
        public List<int> BetNums
        {
            get { return _BetNums; }
        }

        /// <summary>
        /// Tag 9, the same tag as VipLevel in CMD_SPIN_ARG.
        /// </summary>
        private int _VipLevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name=@"VipLevel", DataFormat = DataFormat.TwosComplement)]
        public int VipLevel
        {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
