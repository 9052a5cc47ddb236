/*
 * Describes a reduced player record as a protobuf-net message of ten required fields under tags 1
 * to 10, all written on every serialization. Its tags and types match the first ten of Player, so
 * bytes encoded from a Player can be decoded as this type. PRT_LOAD_SHARE_ARG embeds it as an
 * optional nested message.
 */
using System;
using ProtoBuf;

namespace protocolDB
{
    [Serializable, ProtoContract(Name=@"PlayerShare")]
    public class PlayerShare : IExtensible
    {
        private uint _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public uint Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private uint _AccountId;
        [ProtoMember(2, IsRequired = true, Name=@"AccountId", DataFormat = DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        /// <summary>
        /// Null on a new instance until it is assigned.
        /// </summary>
        private string _Name;
        [ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private uint _Flag;
        [ProtoMember(4, IsRequired = true, Name=@"Flag", DataFormat = DataFormat.TwosComplement)]
        public uint Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
        private uint _GmLevel;
        [ProtoMember(5, IsRequired = true, Name=@"GmLevel", DataFormat = DataFormat.TwosComplement)]
        public uint GmLevel
        {
            get { return _GmLevel; }
            set { _GmLevel = value; }
        }
        private uint _Level;
        [ProtoMember(6, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public uint Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// Exp, Points and FreePoints are unsigned 64-bit varints, so they need no sign handling
        /// and never take more than ten bytes.
        /// </summary>
        private ulong _Exp;
        [ProtoMember(7, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public ulong Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        /// <summary>
        /// The only signed counter here; negative values encode as ten-byte varints.
        /// </summary>
        private int _VipPoint;
        [ProtoMember(8, IsRequired = true, Name=@"VipPoint", DataFormat = DataFormat.TwosComplement)]
        public int VipPoint
        {
            get { return _VipPoint; }
            set { _VipPoint = value; }
        }
        private ulong _Points;
        [ProtoMember(9, IsRequired = true, Name=@"Points", DataFormat = DataFormat.TwosComplement)]
        public ulong Points
        {
            get { return _Points; }
            set { _Points = value; }
        }
        private ulong _FreePoints;
        [ProtoMember(10, IsRequired = true, Name=@"FreePoints", DataFormat = DataFormat.TwosComplement)]
        public ulong FreePoints
        {
            get { return _FreePoints; }
            set { _FreePoints = value; }
        }
        /// <summary>
        /// When a Player payload is decoded as this type, its tags 11 to 13 land in this buffer and
        /// are written back on re-serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
