/*
 * Carries seven float rates as required protobuf-net fields 1 to 7, all in fixed-size form, so the
 * message length does not depend on the values. Each field is one tag byte plus four data bytes,
 * so a full message is always 7 × 5 = 35 bytes.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_GM_UPDATE_WORLD_FILL_RATE_ARG")]
    public partial class PRT_GM_UPDATE_WORLD_FILL_RATE_ARG : global::ProtoBuf.IExtensible
    {
        private float _rate;
        /// <summary>
        /// FixedSize stores the float as four little-endian bytes after tag 0x0D (field 1, wire
        /// type 5); field 2 uses tag 0x15, and so on up to 0x3D for field 7. This class passes the
        /// values through with no range check, so any limits are applied elsewhere.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        private float _rateBigJP;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"rateBigJP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateBigJP
        {
            get { return _rateBigJP; }
            set { _rateBigJP = value; }
        }

        private float _rateSmallJP;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"rateSmallJP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateSmallJP
        {
            get { return _rateSmallJP; }
            set { _rateSmallJP = value; }
        }

        private float _rateByBet;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"rateByBet", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateByBet
        {
            get { return _rateByBet; }
            set { _rateByBet = value; }
        }

        private float _rateFever;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"rateFever", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateFever
        {
            get { return _rateFever; }
            set { _rateFever = value; }
        }

        private float _rateMachine;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"rateMachine", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float rateMachine
        {
            get { return _rateMachine; }
            set { _rateMachine = value; }
        }

        private float _ratePersonal;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"ratePersonal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ratePersonal
        {
            get { return _ratePersonal; }
            set { _ratePersonal = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
