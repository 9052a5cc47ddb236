/*
 * Holds a protobuf-net message with a required agent id and Ack, and three optional members under
 * tags 3 to 5: account id, Act string and embedded PlayerShare. Optional members at their default
 * are not written; when they are absent on read, AccountId is zero, Act is an empty string and
 * PlayerShareData is null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocolDB
{
    [Serializable, ProtoContract(Name=@"PRT_LOAD_SHARE_ARG")]
    public class PRT_LOAD_SHARE_ARG : IExtensible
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
        private uint _AccountId = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"AccountId", DataFormat = DataFormat.TwosComplement)]
        public uint AccountId
        {
            get { return _AccountId; }
            set { _AccountId = value; }
        }
        /// <summary>
        /// Starts as an empty string, so an empty Act is left out on write and a missing one reads
        /// back as empty rather than null.
        /// </summary>
        private string _Act = "";
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name=@"Act", DataFormat = DataFormat.Default)]
        public string Act
        {
            get { return _Act; }
            set { _Act = value; }
        }
        /// <summary>
        /// Nested PlayerShare, encoded length-prefixed under tag 5; null means the tag is left out.
        /// </summary>
        private PlayerShare _PlayerShareData = null;
        [DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name=@"PlayerShareData", DataFormat = DataFormat.Default)]
        public PlayerShare PlayerShareData
        {
            get { return _PlayerShareData; }
            set { _PlayerShareData = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
