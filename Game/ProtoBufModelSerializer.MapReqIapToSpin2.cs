public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(protocolMap.PRT_REQ_IAP_ARG.IAPItem instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_REQ_IAP_ARG.IAPItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_REQ_IAP_ARG.IAPItem), instance.GetType());
        }
        string c = instance.Id;
        if (c != null)
        {
            if (!(c == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(c, dest);
            }
        }
        long d = instance.Amount;
        if (d != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(d, dest);
        }
        int e = instance.Free;
        if (e != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(e, dest);
        }
        int f = instance.Vp;
        if (f != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(f, dest);
        }
        bool g = instance.Sale;
        if (g)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(g, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static protocolMap.PRT_REQ_IAP_ARG.IAPItem Read(protocolMap.PRT_REQ_IAP_ARG.IAPItem instance, ProtoBuf.ProtoReader source)
    {
        int c;
        while ((c = source.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                string d = source.ReadString();
                if (d != null)
                {
                    instance.Id = d;
                }
            }
            else if (c == 2)
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                long e = source.ReadInt64();
                instance.Amount = e;
            }
            else if (c == 3)
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int f = source.ReadInt32();
                instance.Free = f;
            }
            else if (c == 4)
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int f = source.ReadInt32();
                instance.Vp = f;
            }
            else if (c == 5)
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                bool g = source.ReadBoolean();
                instance.Sale = g;
            }
            else
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    private static void Write(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG), instance.GetType());
        }
        global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> f = instance.GameTypeDatas;
        if (f != null)
        {
            int g = 0;
            while (g < f.Count)
            {
                protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData h = f[g];
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken e = ProtoBuf.ProtoWriter.StartSubItem(h, dest);
                Write(h, dest);
                ProtoBuf.ProtoWriter.EndSubItem(e, dest);
                g++;
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static protocolMap.PRT_ROBOT_CMD_UPDATE_ARG Read(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG instance, ProtoBuf.ProtoReader source)
    {
        int c;
        while ((c = source.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> d = instance.GameTypeDatas;
                if (d == null)
                {
                    d = new global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData>();
                }
                int e = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken f = ProtoBuf.ProtoReader.StartSubItem(source);
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData i = Read((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(f, source);
                    d.Add(i);
                } while (source.TryReadFieldHeader(e));
            }
            else
            {
                if (instance == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            protocolMap.PRT_ROBOT_CMD_UPDATE_ARG created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    private static void Write(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData), instance.GetType());
        }
        int c = instance.GameType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(c, dest);
        int d = instance.TotalPlayerNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(d, dest);
        int e = instance.TotalMachineNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(e, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData Read(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData instance, ProtoBuf.ProtoReader source)
    {
        int c;
        while ((c = source.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int d = source.ReadInt32();
                instance.GameType = d;
            }
            else if (c == 2)
            {
                if (instance == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int d = source.ReadInt32();
                instance.TotalPlayerNum = d;
            }
            else if (c == 3)
            {
                if (instance == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int d = source.ReadInt32();
                instance.TotalMachineNum = d;
            }
            else
            {
                if (instance == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    private static void Write(protocolMap.PRT_SM_BBS_ARG instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_SM_BBS_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SM_BBS_ARG), instance.GetType());
        }
        int c = instance.ResultSelLR;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(c, dest);
        ulong d = instance.ResultWinMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(d, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static protocolMap.PRT_SM_BBS_ARG Read(protocolMap.PRT_SM_BBS_ARG instance, ProtoBuf.ProtoReader source)
    {
        int c;
        while ((c = source.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SM_BBS_ARG created = new protocolMap.PRT_SM_BBS_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int d = source.ReadInt32();
                instance.ResultSelLR = d;
            }
            else if (c == 2)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SM_BBS_ARG created = new protocolMap.PRT_SM_BBS_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                ulong e = source.ReadUInt64();
                instance.ResultWinMoney = e;
            }
            else
            {
                if (instance == null)
                {
                    protocolMap.PRT_SM_BBS_ARG created = new protocolMap.PRT_SM_BBS_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            protocolMap.PRT_SM_BBS_ARG created = new protocolMap.PRT_SM_BBS_ARG();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    private static void Write(protocolMap.PRT_SPIN1_ARG instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_SPIN1_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN1_ARG), instance.GetType());
        }
        ulong c = instance.RewardMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(c, dest);
        ulong d = instance.RawID;
        if (d != 0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(d, dest);
        }
        int e = instance.RewardEffType;
        if (e != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(e, dest);
        }
        int f = instance.RewardEffExtValue;
        if (f != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(f, dest);
        }
        int g = instance.JokerPos;
        if (g != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(g, dest);
        }
        uint h = instance.ResultAnnoID;
        if (h != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(h, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static protocolMap.PRT_SPIN1_ARG Read(protocolMap.PRT_SPIN1_ARG instance, ProtoBuf.ProtoReader source)
    {
        int c;
        while ((c = source.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                ulong d = source.ReadUInt64();
                instance.RewardMoney = d;
            }
            else if (c == 2)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                ulong d = source.ReadUInt64();
                instance.RawID = d;
            }
            else if (c == 3)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int e = source.ReadInt32();
                instance.RewardEffType = e;
            }
            else if (c == 4)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int e = source.ReadInt32();
                instance.RewardEffExtValue = e;
            }
            else if (c == 5)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int e = source.ReadInt32();
                instance.JokerPos = e;
            }
            else if (c == 6)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                uint f = source.ReadUInt32();
                instance.ResultAnnoID = f;
            }
            else
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    private static void Write(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG), instance.GetType());
        }
        int c = instance.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(c, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static protocolMap.PRT_SPIN1_ERROR_RESULT_ARG Read(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG instance, ProtoBuf.ProtoReader source)
    {
        int c;
        while ((c = source.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ERROR_RESULT_ARG created = new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int d = source.ReadInt32();
                instance.result = d;
            }
            else
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ERROR_RESULT_ARG created = new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            protocolMap.PRT_SPIN1_ERROR_RESULT_ARG created = new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    private static void Write(protocolMap.PRT_SPIN2_ARG instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_SPIN2_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN2_ARG), instance.GetType());
        }
        global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData> f = instance.RewardBlockIndexDatas;
        if (f != null)
        {
            int g = 0;
            while (g < f.Count)
            {
                protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData h = f[g];
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken e = ProtoBuf.ProtoWriter.StartSubItem(h, dest);
                Write(h, dest);
                ProtoBuf.ProtoWriter.EndSubItem(e, dest);
                g++;
            }
        }
        int i = instance.RewardEffType;
        if (i != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(i, dest);
        }
        int j = instance.RewardEffExtValue;
        if (j != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(j, dest);
        }
        uint k = instance.ResultAnnoID;
        if (k != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(k, dest);
        }
        ulong l = instance.ExtMoney;
        if (l != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(l, dest);
        }
        int m = instance.ResultBetBlockHitIndexR;
        if (m != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(m, dest);
        }
        int n = instance.ResultBetBlockHitIndexL;
        if (n != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(n, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static protocolMap.PRT_SPIN2_ARG Read(protocolMap.PRT_SPIN2_ARG instance, ProtoBuf.ProtoReader source)
    {
        int c;
        while ((c = source.ReadFieldHeader()) > 0)
        {
            if (c == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData> d = instance.RewardBlockIndexDatas;
                if (d == null)
                {
                    d = new global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData>();
                }
                int e = source.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken f = ProtoBuf.ProtoReader.StartSubItem(source);
                    protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData k = Read((protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(f, source);
                    d.Add(k);
                } while (source.TryReadFieldHeader(e));
            }
            else if (c == 2)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int e = source.ReadInt32();
                instance.RewardEffType = e;
            }
            else if (c == 3)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int e = source.ReadInt32();
                instance.RewardEffExtValue = e;
            }
            else if (c == 4)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                uint g = source.ReadUInt32();
                instance.ResultAnnoID = g;
            }
            else if (c == 5)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                ulong h = source.ReadUInt64();
                instance.ExtMoney = h;
            }
            else if (c == 6)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int e = source.ReadInt32();
                instance.ResultBetBlockHitIndexR = e;
            }
            else if (c == 7)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int e = source.ReadInt32();
                instance.ResultBetBlockHitIndexL = e;
            }
            else
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    private static void Write(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData), instance.GetType());
        }
        int c = instance.BlockIndex;
        if (c != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(c, dest);
        }
        ulong d = instance.Money;
        if (d != 0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(d, dest);
        }
        int e = instance.V3;
        if (e != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(e, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
