public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(protocolMap.PRT_REQ_IAP_ARG.IAPItem a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(protocolMap.PRT_REQ_IAP_ARG.IAPItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_REQ_IAP_ARG.IAPItem), a.GetType());
        }
        global::System.String c = a.Id;
        if (c != null)
        {
            if (!(c == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(c, b);
            }
        }
        global::System.Int64 d = a.Amount;
        if (d != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt64(d, b);
        }
        global::System.Int32 e = a.Free;
        if (e != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(e, b);
        }
        global::System.Int32 f = a.Vp;
        if (f != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(f, b);
        }
        global::System.Boolean g = a.Sale;
        if (g)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(g, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.PRT_REQ_IAP_ARG.IAPItem Read(protocolMap.PRT_REQ_IAP_ARG.IAPItem a, ProtoBuf.ProtoReader b)
    {
        global::System.Int32 c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (a == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem h = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(h, b);
                    a = h;
                }
                global::System.String d = b.ReadString();
                if (d != null)
                {
                    a.Id = d;
                }
            }
            else if (c == 2)
            {
                if (a == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem i = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(i, b);
                    a = i;
                }
                global::System.Int64 e = b.ReadInt64();
                a.Amount = e;
            }
            else if (c == 3)
            {
                if (a == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem j = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(j, b);
                    a = j;
                }
                global::System.Int32 f = b.ReadInt32();
                a.Free = f;
            }
            else if (c == 4)
            {
                if (a == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem k = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(k, b);
                    a = k;
                }
                global::System.Int32 f = b.ReadInt32();
                a.Vp = f;
            }
            else if (c == 5)
            {
                if (a == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem l = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(l, b);
                    a = l;
                }
                global::System.Boolean g = b.ReadBoolean();
                a.Sale = g;
            }
            else
            {
                if (a == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem m = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(m, b);
                    a = m;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            protocolMap.PRT_REQ_IAP_ARG.IAPItem o = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
            ProtoBuf.ProtoReader.NoteObject(o, b);
            a = o;
        }
        return a;
    }
    private static void Write(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG), a.GetType());
        }
        global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> f = a.GameTypeDatas;
        if (f != null)
        {
            global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> c = f;
            global::System.Int32 g = 0;
            while (g < c.Count)
            {
                protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData h = c[g];
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken e = ProtoBuf.ProtoWriter.StartSubItem(h, b);
                Write(h, b);
                ProtoBuf.ProtoWriter.EndSubItem(e, b);
                g++;
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.PRT_ROBOT_CMD_UPDATE_ARG Read(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG a, ProtoBuf.ProtoReader b)
    {
        global::System.Int32 c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (a == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG g = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG();
                    ProtoBuf.ProtoReader.NoteObject(g, b);
                    a = g;
                }
                global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> d = a.GameTypeDatas;
                if (d == null)
                {
                    d = new global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData>();
                }
                global::System.Int32 e = b.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> h = d;
                    ProtoBuf.SubItemToken f = ProtoBuf.ProtoReader.StartSubItem(b);
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData i = Read((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData)null, b);
                    ProtoBuf.ProtoReader.EndSubItem(f, b);
                    h.Add(i);
                } while (b.TryReadFieldHeader(e));
            }
            else
            {
                if (a == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG j = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG();
                    ProtoBuf.ProtoReader.NoteObject(j, b);
                    a = j;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            protocolMap.PRT_ROBOT_CMD_UPDATE_ARG l = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG();
            ProtoBuf.ProtoReader.NoteObject(l, b);
            a = l;
        }
        return a;
    }
    private static void Write(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData), a.GetType());
        }
        global::System.Int32 c = a.GameType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(c, b);
        global::System.Int32 d = a.TotalPlayerNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(d, b);
        global::System.Int32 e = a.TotalMachineNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(e, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData Read(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData a, ProtoBuf.ProtoReader b)
    {
        global::System.Int32 c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (a == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData e = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(e, b);
                    a = e;
                }
                global::System.Int32 d = b.ReadInt32();
                a.GameType = d;
            }
            else if (c == 2)
            {
                if (a == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData f = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                global::System.Int32 d = b.ReadInt32();
                a.TotalPlayerNum = d;
            }
            else if (c == 3)
            {
                if (a == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData g = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(g, b);
                    a = g;
                }
                global::System.Int32 d = b.ReadInt32();
                a.TotalMachineNum = d;
            }
            else
            {
                if (a == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData h = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(h, b);
                    a = h;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData j = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
            ProtoBuf.ProtoReader.NoteObject(j, b);
            a = j;
        }
        return a;
    }
    private static void Write(protocolMap.PRT_SM_BBS_ARG a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(protocolMap.PRT_SM_BBS_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SM_BBS_ARG), a.GetType());
        }
        global::System.Int32 c = a.ResultSelLR;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(c, b);
        global::System.UInt64 d = a.ResultWinMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt64(d, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.PRT_SM_BBS_ARG Read(protocolMap.PRT_SM_BBS_ARG a, ProtoBuf.ProtoReader b)
    {
        global::System.Int32 c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (a == null)
                {
                    protocolMap.PRT_SM_BBS_ARG f = new protocolMap.PRT_SM_BBS_ARG();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                global::System.Int32 d = b.ReadInt32();
                a.ResultSelLR = d;
            }
            else if (c == 2)
            {
                if (a == null)
                {
                    protocolMap.PRT_SM_BBS_ARG g = new protocolMap.PRT_SM_BBS_ARG();
                    ProtoBuf.ProtoReader.NoteObject(g, b);
                    a = g;
                }
                global::System.UInt64 e = b.ReadUInt64();
                a.ResultWinMoney = e;
            }
            else
            {
                if (a == null)
                {
                    protocolMap.PRT_SM_BBS_ARG h = new protocolMap.PRT_SM_BBS_ARG();
                    ProtoBuf.ProtoReader.NoteObject(h, b);
                    a = h;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            protocolMap.PRT_SM_BBS_ARG j = new protocolMap.PRT_SM_BBS_ARG();
            ProtoBuf.ProtoReader.NoteObject(j, b);
            a = j;
        }
        return a;
    }
    private static void Write(protocolMap.PRT_SPIN1_ARG a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(protocolMap.PRT_SPIN1_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN1_ARG), a.GetType());
        }
        global::System.UInt64 c = a.RewardMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt64(c, b);
        global::System.UInt64 d = a.RawID;
        if (d != 0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt64(d, b);
        }
        global::System.Int32 e = a.RewardEffType;
        if (e != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(e, b);
        }
        global::System.Int32 f = a.RewardEffExtValue;
        if (f != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(f, b);
        }
        global::System.Int32 g = a.JokerPos;
        if (g != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(g, b);
        }
        global::System.UInt32 h = a.ResultAnnoID;
        if (h != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(h, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.PRT_SPIN1_ARG Read(protocolMap.PRT_SPIN1_ARG a, ProtoBuf.ProtoReader b)
    {
        global::System.Int32 c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN1_ARG g = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(g, b);
                    a = g;
                }
                global::System.UInt64 d = b.ReadUInt64();
                a.RewardMoney = d;
            }
            else if (c == 2)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN1_ARG h = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(h, b);
                    a = h;
                }
                global::System.UInt64 d = b.ReadUInt64();
                a.RawID = d;
            }
            else if (c == 3)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN1_ARG i = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(i, b);
                    a = i;
                }
                global::System.Int32 e = b.ReadInt32();
                a.RewardEffType = e;
            }
            else if (c == 4)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN1_ARG j = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(j, b);
                    a = j;
                }
                global::System.Int32 e = b.ReadInt32();
                a.RewardEffExtValue = e;
            }
            else if (c == 5)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN1_ARG k = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(k, b);
                    a = k;
                }
                global::System.Int32 e = b.ReadInt32();
                a.JokerPos = e;
            }
            else if (c == 6)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN1_ARG l = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(l, b);
                    a = l;
                }
                global::System.UInt32 f = b.ReadUInt32();
                a.ResultAnnoID = f;
            }
            else
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN1_ARG m = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(m, b);
                    a = m;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            protocolMap.PRT_SPIN1_ARG o = new protocolMap.PRT_SPIN1_ARG();
            ProtoBuf.ProtoReader.NoteObject(o, b);
            a = o;
        }
        return a;
    }
    private static void Write(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG), a.GetType());
        }
        global::System.Int32 c = a.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(c, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.PRT_SPIN1_ERROR_RESULT_ARG Read(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG a, ProtoBuf.ProtoReader b)
    {
        global::System.Int32 c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN1_ERROR_RESULT_ARG e = new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG();
                    ProtoBuf.ProtoReader.NoteObject(e, b);
                    a = e;
                }
                global::System.Int32 d = b.ReadInt32();
                a.result = d;
            }
            else
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN1_ERROR_RESULT_ARG f = new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG();
                    ProtoBuf.ProtoReader.NoteObject(f, b);
                    a = f;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            protocolMap.PRT_SPIN1_ERROR_RESULT_ARG h = new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG();
            ProtoBuf.ProtoReader.NoteObject(h, b);
            a = h;
        }
        return a;
    }
    private static void Write(protocolMap.PRT_SPIN2_ARG a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(protocolMap.PRT_SPIN2_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN2_ARG), a.GetType());
        }
        global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData> f = a.RewardBlockIndexDatas;
        if (f != null)
        {
            global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData> c = f;
            global::System.Int32 g = 0;
            while (g < c.Count)
            {
                protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData h = c[g];
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken e = ProtoBuf.ProtoWriter.StartSubItem(h, b);
                Write(h, b);
                ProtoBuf.ProtoWriter.EndSubItem(e, b);
                g++;
            }
        }
        global::System.Int32 i = a.RewardEffType;
        if (i != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(i, b);
        }
        global::System.Int32 j = a.RewardEffExtValue;
        if (j != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(j, b);
        }
        global::System.UInt32 k = a.ResultAnnoID;
        if (k != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt32(k, b);
        }
        global::System.UInt64 l = a.ExtMoney;
        if (l != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt64(l, b);
        }
        global::System.Int32 m = a.ResultBetBlockHitIndexR;
        if (m != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(m, b);
        }
        global::System.Int32 n = a.ResultBetBlockHitIndexL;
        if (n != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(n, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    private static protocolMap.PRT_SPIN2_ARG Read(protocolMap.PRT_SPIN2_ARG a, ProtoBuf.ProtoReader b)
    {
        global::System.Int32 c;
        while ((c = b.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN2_ARG i = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(i, b);
                    a = i;
                }
                global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData> d = a.RewardBlockIndexDatas;
                if (d == null)
                {
                    d = new global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData>();
                }
                global::System.Int32 e = b.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData> j = d;
                    ProtoBuf.SubItemToken f = ProtoBuf.ProtoReader.StartSubItem(b);
                    protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData k = Read((protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData)null, b);
                    ProtoBuf.ProtoReader.EndSubItem(f, b);
                    j.Add(k);
                } while (b.TryReadFieldHeader(e));
            }
            else if (c == 2)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN2_ARG l = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(l, b);
                    a = l;
                }
                global::System.Int32 e = b.ReadInt32();
                a.RewardEffType = e;
            }
            else if (c == 3)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN2_ARG m = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(m, b);
                    a = m;
                }
                global::System.Int32 e = b.ReadInt32();
                a.RewardEffExtValue = e;
            }
            else if (c == 4)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN2_ARG n = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(n, b);
                    a = n;
                }
                global::System.UInt32 g = b.ReadUInt32();
                a.ResultAnnoID = g;
            }
            else if (c == 5)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN2_ARG o = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(o, b);
                    a = o;
                }
                global::System.UInt64 h = b.ReadUInt64();
                a.ExtMoney = h;
            }
            else if (c == 6)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN2_ARG p = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(p, b);
                    a = p;
                }
                global::System.Int32 e = b.ReadInt32();
                a.ResultBetBlockHitIndexR = e;
            }
            else if (c == 7)
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN2_ARG q = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(q, b);
                    a = q;
                }
                global::System.Int32 e = b.ReadInt32();
                a.ResultBetBlockHitIndexL = e;
            }
            else
            {
                if (a == null)
                {
                    protocolMap.PRT_SPIN2_ARG r = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(r, b);
                    a = r;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            protocolMap.PRT_SPIN2_ARG t = new protocolMap.PRT_SPIN2_ARG();
            ProtoBuf.ProtoReader.NoteObject(t, b);
            a = t;
        }
        return a;
    }
    private static void Write(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData a, ProtoBuf.ProtoWriter b)
    {
        if (a.GetType() != typeof(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData), a.GetType());
        }
        global::System.Int32 c = a.BlockIndex;
        if (c != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(c, b);
        }
        global::System.UInt64 d = a.Money;
        if (d != 0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteUInt64(d, b);
        }
        global::System.Int32 e = a.V3;
        if (e != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(e, b);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
