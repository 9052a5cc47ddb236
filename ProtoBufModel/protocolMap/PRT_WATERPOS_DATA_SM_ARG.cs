/*
 * Uses the same layout as PRT_WATERPOS_DATA_ARG under a different contract name: a required int
 * Bet as field 1 and a repeated list of its own nested CWaterPosData as field 2. The field numbers
 * and formats match, so bytes written by one read as the other, but the in-memory types differ,
 * and PRT_WATERPOS_DATA_SM_ARG.CWaterPosData entries must be copied field by field to go into the
 * other message.
 */
namespace protocolMap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"PRT_WATERPOS_DATA_SM_ARG")]
    public partial class PRT_WATERPOS_DATA_SM_ARG : global::ProtoBuf.IExtensible
    {
        private int _Bet;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Bet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Bet
        {
            get { return _Bet; }
            set { _Bet = value; }
        }

        /// <summary>
        /// Reading adds entries in order and never replaces the list, so a reused instance keeps
        /// its earlier entries unless it is cleared first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CWaterPosData> _WaterPosDatas = new global::System.Collections.Generic.List<CWaterPosData>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"WaterPosDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CWaterPosData> WaterPosDatas
        {
            get { return _WaterPosDatas; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CWaterPosData")]
    public partial class CWaterPosData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so it is written for every entry, even when the string is empty.
        /// </summary>
        private string _Name;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private double _CurPos = default(double);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"CurPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double CurPos
        {
            get { return _CurPos; }
            set { _CurPos = value; }
        }

        /// <summary>
        /// OpenPos, like CurPos, reads back as 0 both when it was sent as 0 and when it was absent.
        /// </summary>
        private double _OpenPos = default(double);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"OpenPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double OpenPos
        {
            get { return _OpenPos; }
            set { _OpenPos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
