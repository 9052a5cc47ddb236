/*
 * Holds a protobuf-net message with three required fields (agent id, Ack and access code), plus an
 * optional account id and an optional embedded Player. When PlayerData is null, tag 4 is not
 * written; a decoder that finds no tag 4 leaves it null, so readers must check it before use.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocolDB
{
    [Serializable, ProtoContract(Name=@"PRT_LOAD_ARG")]
    public class PRT_LOAD_ARG : IExtensible
    {
        private uint _AgentID;
        [ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private int _Ack;
        [ProtoMember(2, IsRequired = true, Name=@"Ack", DataFormat = DataFormat.TwosComplement)]
        public int Ack
        {
            get { return _Ack; }
            set { _Ack = value; }
        }
        /// <summary>
        /// Optional. Zero is not written, and an absent value reads back as zero.
        /// </summary>
        private uint _AccountId = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"AccountId", DataFormat = DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        private Player _PlayerData = null;
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name=@"PlayerData", DataFormat = DataFormat.Default)]
        public Player PlayerData
        {
            get { return _PlayerData; }
            set { _PlayerData = value; }
        }
        /// <summary>
        /// Required tag 5. protobuf-net writes members in tag order, so this comes after the
        /// optional tags 3 and 4.
        /// </summary>
        private int _RandAccessCode;
        [ProtoMember(5, IsRequired = true, Name=@"RandAccessCode", DataFormat = DataFormat.TwosComplement)]
        public int RandAccessCode
        {
            get { return _RandAccessCode; }
            set { _RandAccessCode = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
