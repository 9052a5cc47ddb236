/*
 * Wraps a full Player record, an agent id and five int values in one protobuf-net message whose
 * seven fields are all required and so written on every serialization. The Player is embedded
 * under tag 2 as a length-prefixed nested message, carrying the Player's own fields plus any
 * unknown fields held in its extension buffer.
 */
using System;
using ProtoBuf;

namespace protocolDB
{
    [Serializable, ProtoContract(Name=@"CMD_SAVE_ARG")]
    public class CMD_SAVE_ARG : IExtensible
    {
        private uint _AgentID;
        [ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
        public uint AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }
        /// <summary>
        /// Nested Player message with no initializer, so a new instance holds null here until it is
        /// assigned.
        /// </summary>
        private Player _PlayerData;
        [ProtoMember(2, IsRequired = true, Name=@"PlayerData", DataFormat = DataFormat.Default)]
        public Player PlayerData
        {
            get { return _PlayerData; }
            set { _PlayerData = value; }
        }
        /// <summary>
        /// Tags 3 to 7 are plain int varints. A negative value costs ten bytes on the wire: -1
        /// encodes as ten bytes, while 1 takes one.
        /// </summary>
        private int _CallBackType;
        [ProtoMember(3, IsRequired = true, Name=@"CallBackType", DataFormat = DataFormat.TwosComplement)]
        public int CallBackType
        {
            get { return _CallBackType; }
            set { _CallBackType = value; }
        }
        private int _CallBackValue1;
        [ProtoMember(4, IsRequired = true, Name=@"CallBackValue1", DataFormat = DataFormat.TwosComplement)]
        public int CallBackValue1
        {
            get { return _CallBackValue1; }
            set { _CallBackValue1 = value; }
        }
        private int _CallBackValue2;
        [ProtoMember(5, IsRequired = true, Name=@"CallBackValue2", DataFormat = DataFormat.TwosComplement)]
        public int CallBackValue2
        {
            get { return _CallBackValue2; }
            set { _CallBackValue2 = value; }
        }
        private int _RandAccessCode;
        [ProtoMember(6, IsRequired = true, Name=@"RandAccessCode", DataFormat = DataFormat.TwosComplement)]
        public int RandAccessCode
        {
            get { return _RandAccessCode; }
            set { _RandAccessCode = value; }
        }
        private int _NetVipSeq;
        [ProtoMember(7, IsRequired = true, Name=@"NetVipSeq", DataFormat = DataFormat.TwosComplement)]
        public int NetVipSeq
        {
            get { return _NetVipSeq; }
            set { _NetVipSeq = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
