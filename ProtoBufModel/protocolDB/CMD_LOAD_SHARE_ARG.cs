/*
 * Carries a protobuf-net message with two required unsigned ids and a required string under tags 1
 * to 3; all three are written on every serialization.
 */
using System;
using ProtoBuf;

namespace protocolDB
{
    [Serializable, ProtoContract(Name=@"CMD_LOAD_SHARE_ARG")]
    public class CMD_LOAD_SHARE_ARG : IExtensible
    {
        private uint _AgentID;
        [ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        private uint _AccountId;
        [ProtoMember(2, IsRequired = true, Name=@"AccountId", DataFormat = DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        /// <summary>
        /// Unlike Act in PRT_LOAD_SHARE_ARG, this one has no empty-string initializer and is
        /// required rather than optional.
        /// </summary>
        private string _Act;
        [ProtoMember(3, IsRequired = true, Name=@"Act", DataFormat = DataFormat.Default)]
        public string Act
        {
            get { return _Act; }
            set { _Act = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
