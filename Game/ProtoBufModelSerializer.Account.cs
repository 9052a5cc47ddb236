public sealed partial class ProtoBufModelSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static global::protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG Read(global::protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.AgentID = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                            instance.TradeID = val;
                        }
                    }
                    break;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                            instance.BillingType = val;
                        }
                    }
                    break;
                case 4:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                            instance.UserIId1758 = val;
                        }
                    }
                    break;
                case 5:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                            instance.Item = val;
                        }
                    }
                    break;
                case 6:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                            instance.Order = val;
                        }
                    }
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new global::protocolAccount.CMD_ThirdPartyCB_1758Play_423IABResult_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG), instance.GetType());
        uint serverSubID = instance.ServerSubID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(serverSubID, dest);
        uint totalPlayerNum = instance.TotalPlayerNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(totalPlayerNum, dest);
        uint totalRobotNum = instance.TotalRobotNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(totalRobotNum, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG Read(global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.ServerSubID = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.TotalPlayerNum = source.ReadUInt32();
                    break;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.TotalRobotNum = source.ReadUInt32();
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new global::protocolAccount.CMD_UPDATE_ONLINE_NUM_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::protocolAccount.Prt value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            
            case global::protocolAccount.Prt.MAP_ThirdPartyCB_1758Play_35BillingResult_ARG:
                global::ProtoBuf.ProtoWriter.WriteInt32(1001, dest);
                break;
            case global::protocolAccount.Prt.MANAGED_ROOMS_ARG:
                global::ProtoBuf.ProtoWriter.WriteInt32(2000, dest);
                break;
            case global::protocolAccount.Prt.ThirdPartyCB_1758Play_35BillingResult_ARG:
                global::ProtoBuf.ProtoWriter.WriteInt32(2001, dest);
                break;
            case global::protocolAccount.Prt.ThirdPartyCB_1758Play_423IABResult_ARG:
                global::ProtoBuf.ProtoWriter.WriteInt32(2002, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    private static global::protocolAccount.Prt Read(global::protocolAccount.Prt value, global::ProtoBuf.ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 1001: return global::protocolAccount.Prt.MAP_ThirdPartyCB_1758Play_35BillingResult_ARG;
        case 2000: return global::protocolAccount.Prt.MANAGED_ROOMS_ARG;
        case 2001: return global::protocolAccount.Prt.ThirdPartyCB_1758Play_35BillingResult_ARG;
        case 2002: return global::protocolAccount.Prt.ThirdPartyCB_1758Play_423IABResult_ARG;
        default: source.ThrowEnumException(typeof(global::protocolAccount.Prt), raw); return default(global::protocolAccount.Prt);
        }
    }

    private static void Write(global::protocolAccount.PRT_MANAGED_ROOMS_ARG instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::protocolAccount.PRT_MANAGED_ROOMS_ARG)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolAccount.PRT_MANAGED_ROOMS_ARG), instance.GetType());
        var serverInfo = instance.ServerInfo;
        if (serverInfo != null)
        {
            var list = serverInfo as System.Collections.Generic.List<global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData>;
            if(list != null && list.Count == 0) {}
            else {foreach (var item in ((global::System.Collections.Generic.IEnumerable<global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData>)serverInfo))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }}
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::protocolAccount.PRT_MANAGED_ROOMS_ARG Read(global::protocolAccount.PRT_MANAGED_ROOMS_ARG instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    var serverInfo = instance.ServerInfo;
                    if (serverInfo == null)
                    {
                        serverInfo = new global::System.Collections.Generic.List<global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData>();
                    }
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item = Read((global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            serverInfo.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData), instance.GetType());
        int subID = instance.SubID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(subID, dest);
        string outIP = instance.OutIP;
        if (outIP != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(outIP, dest);
        }
        int port = instance.Port;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(port, dest);
        var managedRoomID = instance.ManagedRoomID;
        if (managedRoomID != null)
        {
            var list = managedRoomID as System.Collections.Generic.List<int>;
            if(list != null && list.Count == 0) {}
            else {foreach (var item in ((global::System.Collections.Generic.IEnumerable<int>)managedRoomID))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }}
        }
        string innerIP = instance.InnerIP;
        if (innerIP != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(innerIP, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData Read(global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.SubID = source.ReadInt32();
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                             instance.OutIP = val;
                        }
                    }
                    break;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.Port = source.ReadInt32();
                    break;
                case 4:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    var managedRoomID = instance.ManagedRoomID;
                    if (managedRoomID == null)
                    {
                        managedRoomID = new global::System.Collections.Generic.List<int>();
                    }
                    if(source.WireType != global::ProtoBuf.WireType.String) { int fieldNumber = source.FieldNumber; do {managedRoomID.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(fieldNumber)); }
                    else { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) managedRoomID.Add(source.ReadInt32()); global::ProtoBuf.ProtoReader.EndSubItem(token, source);}
                    break;
                case 5:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                             instance.InnerIP = val;
                        }
                    }
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new global::protocolAccount.PRT_MANAGED_ROOMS_ARG.CServerRoomData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG), instance.GetType());
        uint apiAgentID = instance.APIAgentID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(apiAgentID, dest);
        uint accAgentID = instance.ACCAgentID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(accAgentID, dest);
        string tradeSeq = instance.TradeSeq;
        if (tradeSeq != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tradeSeq, dest);
        }
        string billingType = instance.BillingType;
        if (billingType != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(billingType, dest);
        }
        string userIId1758 = instance.UserIId1758;
        if (userIId1758 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(userIId1758, dest);
        }
        string item = instance.Item;
        if (item != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(item, dest);
        }
        double price = instance.Price;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed64, dest);
        global::ProtoBuf.ProtoWriter.WriteDouble(price, dest);
        long addMoneyBase = instance.AddMoneyBase;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(addMoneyBase, dest);
        float addMoneyPer = instance.AddMoneyPer;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(addMoneyPer, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG Read(global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.APIAgentID = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.ACCAgentID = source.ReadUInt32();
                    break;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                             instance.TradeSeq = val;
                        }
                    }
                    break;
                case 4:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                             instance.BillingType = val;
                        }
                    }
                    break;
                case 5:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                             instance.UserIId1758 = val;
                        }
                    }
                    break;
                case 6:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                             instance.Item = val;
                        }
                    }
                    break;
                case 7:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.Price = source.ReadDouble();
                    break;
                case 8:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.AddMoneyBase = source.ReadInt64();
                    break;
                case 9:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.AddMoneyPer = source.ReadSingle();
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new global::protocolAccount.PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(agentID, dest);
        int ack = instance.Ack;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(ack, dest);
        string message = instance.Message;
        if (message != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(message, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static global::protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG Read(global::protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.AgentID = source.ReadUInt32();
                    break;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.Ack = source.ReadInt32();
                    break;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        string val = source.ReadString();
                        if (val != null)
                        {
                             instance.Message = val;
                        }
                    }
                    break;
                default:
                    if(instance == null)
                    {
                        instance = new global::protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new global::protocolAccount.PRT_ThirdPartyCB_1758Play_35BillingResult_ARG();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    private static void Write(global::protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(agentID, dest);
        int ack = instance.Ack;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(ack, dest);
        string message = instance.Message;
        if (message != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(message, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

}
