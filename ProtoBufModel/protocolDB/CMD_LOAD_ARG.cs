/*
 * Carries a protobuf-net message of four required fields under tags 1 to 4. Required members are
 * written on every serialization, even when they are zero.
 */
using System;
using ProtoBuf;

namespace protocolDB
{
    [Serializable, ProtoContract(Name=@"CMD_LOAD_ARG")]
    public class CMD_LOAD_ARG : IExtensible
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
        /// Tag 3 string with no initializer, so it stays null on a new instance until it is
        /// assigned.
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
        /// <summary>
        /// Keeps any tags outside 1 to 4 so they survive a round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
