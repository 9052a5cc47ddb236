/*
 * Carries a partial player update: two required ids, then six optional progress fields under tags
 * 3 to 8. The optional fields are left out whenever they equal zero, so a decoder cannot tell a
 * zero value from a field that was never sent; both read back as zero. Player holds the same six
 * values under tags 6 to 11, so neither message can be read as the other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocolDB
{
    [Serializable, ProtoContract(Name=@"CMD_SAVE_PART_ARG")]
    public class CMD_SAVE_PART_ARG : IExtensible
    {
        private uint _AgentID;
        [ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// Required tag 2, written even when it is zero.
        /// </summary>
        private uint _Id;
        [ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public uint Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private uint _Level = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public uint Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private ulong _Exp = default(ulong);
        [DefaultValue(default(ulong))]
        [ProtoMember(4, IsRequired = false, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public ulong Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        /// <summary>
        /// Signed, unlike the other counters here. A negative value is a valid non-default value
        /// and is written as a ten-byte varint.
        /// </summary>
        private int _VipPoint = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"VipPoint", DataFormat = DataFormat.TwosComplement)]
        public int VipPoint
        {
            get { return _VipPoint; }
            set { _VipPoint = value; }
        }
        private ulong _Points = default(ulong);
        [DefaultValue(default(ulong))]
        [ProtoMember(6, IsRequired = false, Name=@"Points", DataFormat = DataFormat.TwosComplement)]
        public ulong Points
        {
            get { return _Points; }
            set { _Points = value; }
        }
        private ulong _FreePoints = default(ulong);
        [DefaultValue(default(ulong))]
        [ProtoMember(7, IsRequired = false, Name=@"FreePoints", DataFormat = DataFormat.TwosComplement)]
        public ulong FreePoints
        {
            get { return _FreePoints; }
            set { _FreePoints = value; }
        }
        /// <summary>
        /// Tag 8. The varint for a negative long takes ten bytes, while a positive one grows by one
        /// byte per seven bits; 300, for example, takes two bytes.
        /// </summary>
        private long _UpdateTime = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name=@"UpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
