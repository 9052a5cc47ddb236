/*
 * Serializes the listed protocol types through protobuf-net's TypeModel. The static constructor
 * numbers every supported type. GetKeyImpl maps a runtime type to that number, and Serialize and
 * Deserialize switch on the number to reach a type-specific Write or Read overload. Each message
 * writer emits its known fields in ascending field-number order with explicit wire types, then
 * appends any unknown fields kept from reading. Each message reader loops over field headers,
 * creates its instance lazily and files unrecognised fields as extension data. Enums travel as
 * explicit wire numbers in both directions, and an unmapped enum value throws instead of being
 * sent or stored.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelCoreSerializer : TypeModel
{
    /// <summary>
    /// Runs once before the class is first used and fills knownTypes. The keys 0 to 49 given here
    /// are the numbers that the switches in Serialize and Deserialize dispatch on. Adding a type
    /// therefore means adding it here and to both switches under the same key. A type listed here
    /// but absent from a switch would be found by GetKeyImpl, then write nothing in Serialize and
    /// come back as null from Deserialize.
    /// </summary>
    static ProtoBufModelCoreSerializer()
    {
        // Capacity 50 matches the fifty entries added below, so the dictionary does not grow while
        // it is filled. Dictionary.Add throws on a duplicate type, so listing a type twice makes
        // the static constructor fail. The class is then unusable and reports a
        // TypeInitializationException.
        knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>(50);
        // Several protocol namespaces share one numbering: 0–6 are the DB types, 7–12 the log
        // types, 13–34 the map types, 35–46 the monitor types, 47–48 the RDX API types and 49 the
        // IAP type enum. Types with the same simple name in different namespaces get distinct keys
        // because the dictionary is keyed by the full Type. Examples are the two
        // CMD_SERVER_INFO_ARG (1 and 10), the two Version types (5 and 34), the two Cmd types (7
        // and 35) and the two PRT_GM_ANNO_ARG (27 and 48).
        knownTypes.Add(typeof(protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG), 0);
        knownTypes.Add(typeof(protocolCoreDB.CMD_SERVER_INFO_ARG), 1);
        knownTypes.Add(typeof(protocolCoreDB.Prt), 2);
        knownTypes.Add(typeof(protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG), 3);
        knownTypes.Add(typeof(protocolCoreDB.PRT_SAVE_CALL_BACK_ARG), 4);
        knownTypes.Add(typeof(protocolCoreDB.Version), 5);
        knownTypes.Add(typeof(protocolCoreDB.WorldBinData), 6);
        knownTypes.Add(typeof(protocolCoreLog.Cmd), 7);
        knownTypes.Add(typeof(protocolCoreLog.CMD_ACCLOG_ARG), 8);
        knownTypes.Add(typeof(protocolCoreLog.CMD_ACTLOG_ARG), 9);
        knownTypes.Add(typeof(protocolCoreLog.CMD_SERVER_INFO_ARG), 10);
        knownTypes.Add(typeof(protocolCoreLog.CMD_STATLOG_ARG), 11);
        knownTypes.Add(typeof(protocolCoreLog.CMD_SYSLOG_ARG), 12);
        knownTypes.Add(typeof(protocolCoreMap.CMD_CLIENT_LOG_ARG), 13);
        knownTypes.Add(typeof(protocolCoreMap.CMD_GET_GAME_INFO_ARG), 14);
        knownTypes.Add(typeof(protocolCoreMap.CMD_GET_INVITE_CODE_ARG), 15);
        knownTypes.Add(typeof(protocolCoreMap.CMD_IAP_ARG), 16);
        knownTypes.Add(typeof(protocolCoreMap.CMD_LOGIN_ARGS), 17);
        knownTypes.Add(typeof(protocolCoreMap.CMD_USE_INVITE_CODE_ARG), 18);
        knownTypes.Add(typeof(protocolCoreMap.IAPAction), 19);
        knownTypes.Add(typeof(protocolCoreMap.PRT_CHANGE_SERVER_ARG), 20);
        knownTypes.Add(typeof(protocolCoreMap.PRT_DISCONNECT_ARG), 21);
        knownTypes.Add(typeof(protocolCoreMap.PRT_ENTER_GAME_ARG), 22);
        knownTypes.Add(typeof(protocolCoreMap.PRT_GAME_INFO_ARG), 23);
        // Nested types get their own keys, so Flags and GameInfo inside PRT_GAME_INFO_ARG, and
        // Platform inside PRT_LOGIN_ARGS, can each be looked up as a type of their own.
        knownTypes.Add(typeof(protocolCoreMap.PRT_GAME_INFO_ARG.Flags), 24);
        knownTypes.Add(typeof(protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo), 25);
        knownTypes.Add(typeof(protocolCoreMap.PRT_GET_INVITE_CODE_ARG), 26);
        knownTypes.Add(typeof(protocolCoreMap.PRT_GM_ANNO_ARG), 27);
        knownTypes.Add(typeof(protocolCoreMap.PRT_IAP_ARG), 28);
        knownTypes.Add(typeof(protocolCoreMap.PRT_IAP_CONFIRM_ARG), 29);
        knownTypes.Add(typeof(protocolCoreMap.PRT_LOGIN_ARGS), 30);
        knownTypes.Add(typeof(protocolCoreMap.PRT_LOGIN_ARGS.Platform), 31);
        knownTypes.Add(typeof(protocolCoreMap.PRT_MSG_BOX_ARG), 32);
        knownTypes.Add(typeof(protocolCoreMap.PRT_USE_INVITE_CODE_ARG), 33);
        knownTypes.Add(typeof(protocolCoreMap.Version), 34);
        knownTypes.Add(typeof(protocolCoreMonitor.Cmd), 35);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_CHECK_PORTS_ARG), 36);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG), 37);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_GM_CMD_DATA_ARG), 38);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_LOGIN_ARG), 39);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG), 40);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_STATUS_SYNC_ARG), 41);
        knownTypes.Add(typeof(protocolCoreMonitor.CMD_UPDATE_LOG_ARG), 42);
        knownTypes.Add(typeof(protocolCoreMonitor.GMCmdData), 43);
        knownTypes.Add(typeof(protocolCoreMonitor.LogItem), 44);
        knownTypes.Add(typeof(protocolCoreMonitor.PRT_COMMAND_ARG), 45);
        knownTypes.Add(typeof(protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG), 46);
        knownTypes.Add(typeof(protocolCoreRDXAPI.CMD_IAP_INFO_ARG), 47);
        knownTypes.Add(typeof(protocolCoreRDXAPI.PRT_GM_ANNO_ARG), 48);
        knownTypes.Add(typeof(xProtocol.IAPType), 49);
    }

    /// <summary>
    /// Filled once by the static constructor and only read afterwards, by GetKeyImpl. Dictionary
    /// reads with no write in progress may run on several threads at once.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;

    /// <summary>
    /// Looks up the exact runtime type. A subclass of a listed type is not in the dictionary and
    /// gets -1, the marker for a type this model has no key for. For example,
    /// typeof(protocolCoreMap.CMD_IAP_ARG) gives 16, while any unlisted type gives -1.
    /// </summary>
    protected override int GetKeyImpl(System.Type value)
    {
        int key;
        if (knownTypes.TryGetValue(value, out key)) return key;
        return -1;
    }

    /// <summary>
    /// Casts value to the concrete type for key and lets overload resolution choose the matching
    /// Write; each case returns at once. A key outside 0–49 matches no case and writes nothing. The
    /// cast throws InvalidCastException if key and the value's type disagree, so key must come from
    /// GetKeyImpl for the same object.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch (key)
        {
            case 0: Write((protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG)value, dest); return;
            case 1: Write((protocolCoreDB.CMD_SERVER_INFO_ARG)value, dest); return;
            case 2: Write((protocolCoreDB.Prt)value, dest); return;
            case 3: Write((protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG)value, dest); return;
            case 4: Write((protocolCoreDB.PRT_SAVE_CALL_BACK_ARG)value, dest); return;
            case 5: Write((protocolCoreDB.Version)value, dest); return;
            case 6: Write((protocolCoreDB.WorldBinData)value, dest); return;
            case 7: Write((protocolCoreLog.Cmd)value, dest); return;
            case 8: Write((protocolCoreLog.CMD_ACCLOG_ARG)value, dest); return;
            case 9: Write((protocolCoreLog.CMD_ACTLOG_ARG)value, dest); return;
            case 10: Write((protocolCoreLog.CMD_SERVER_INFO_ARG)value, dest); return;
            case 11: Write((protocolCoreLog.CMD_STATLOG_ARG)value, dest); return;
            case 12: Write((protocolCoreLog.CMD_SYSLOG_ARG)value, dest); return;
            case 13: Write((protocolCoreMap.CMD_CLIENT_LOG_ARG)value, dest); return;
            case 14: Write((protocolCoreMap.CMD_GET_GAME_INFO_ARG)value, dest); return;
            case 15: Write((protocolCoreMap.CMD_GET_INVITE_CODE_ARG)value, dest); return;
            case 16: Write((protocolCoreMap.CMD_IAP_ARG)value, dest); return;
            case 17: Write((protocolCoreMap.CMD_LOGIN_ARGS)value, dest); return;
            case 18: Write((protocolCoreMap.CMD_USE_INVITE_CODE_ARG)value, dest); return;
            case 19: Write((protocolCoreMap.IAPAction)value, dest); return;
            case 20: Write((protocolCoreMap.PRT_CHANGE_SERVER_ARG)value, dest); return;
            case 21: Write((protocolCoreMap.PRT_DISCONNECT_ARG)value, dest); return;
            case 22: Write((protocolCoreMap.PRT_ENTER_GAME_ARG)value, dest); return;
            case 23: Write((protocolCoreMap.PRT_GAME_INFO_ARG)value, dest); return;
            // Keys 24, 25 and 31 reach the Write overloads for the nested types Flags, GameInfo
            // and Platform. GameInfo is also written from inside PRT_GAME_INFO_ARG, as one
            // sub-message per list entry.
            case 24: Write((protocolCoreMap.PRT_GAME_INFO_ARG.Flags)value, dest); return;
            case 25: Write((protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo)value, dest); return;
            case 26: Write((protocolCoreMap.PRT_GET_INVITE_CODE_ARG)value, dest); return;
            case 27: Write((protocolCoreMap.PRT_GM_ANNO_ARG)value, dest); return;
            case 28: Write((protocolCoreMap.PRT_IAP_ARG)value, dest); return;
            case 29: Write((protocolCoreMap.PRT_IAP_CONFIRM_ARG)value, dest); return;
            case 30: Write((protocolCoreMap.PRT_LOGIN_ARGS)value, dest); return;
            case 31: Write((protocolCoreMap.PRT_LOGIN_ARGS.Platform)value, dest); return;
            case 32: Write((protocolCoreMap.PRT_MSG_BOX_ARG)value, dest); return;
            case 33: Write((protocolCoreMap.PRT_USE_INVITE_CODE_ARG)value, dest); return;
            case 34: Write((protocolCoreMap.Version)value, dest); return;
            case 35: Write((protocolCoreMonitor.Cmd)value, dest); return;
            case 36: Write((protocolCoreMonitor.CMD_CHECK_PORTS_ARG)value, dest); return;
            case 37: Write((protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG)value, dest); return;
            case 38: Write((protocolCoreMonitor.CMD_GM_CMD_DATA_ARG)value, dest); return;
            case 39: Write((protocolCoreMonitor.CMD_LOGIN_ARG)value, dest); return;
            case 40: Write((protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG)value, dest); return;
            case 41: Write((protocolCoreMonitor.CMD_STATUS_SYNC_ARG)value, dest); return;
            case 42: Write((protocolCoreMonitor.CMD_UPDATE_LOG_ARG)value, dest); return;
            case 43: Write((protocolCoreMonitor.GMCmdData)value, dest); return;
            case 44: Write((protocolCoreMonitor.LogItem)value, dest); return;
            case 45: Write((protocolCoreMonitor.PRT_COMMAND_ARG)value, dest); return;
            case 46: Write((protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG)value, dest); return;
            case 47: Write((protocolCoreRDXAPI.CMD_IAP_INFO_ARG)value, dest); return;
            case 48: Write((protocolCoreRDXAPI.PRT_GM_ANNO_ARG)value, dest); return;
            case 49: Write((xProtocol.IAPType)value, dest); return;
        }
    }

    /// <summary>
    /// value is the instance to merge into, or null when a new object is wanted; message readers
    /// then create the object on its first field. Most cases cast value directly, which is fine for
    /// null with reference types. The cases for keys 2, 5, 7, 19, 24, 34, 35 and 49 test for null
    /// first and pass default(T) instead. This keeps a null from reaching an unboxing cast, which
    /// throws NullReferenceException for a value type. The object returned is the one the Read
    /// overload hands back, boxed if needed.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch (key)
        {
            case 0: return Read((protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG)value, source);
            case 1: return Read((protocolCoreDB.CMD_SERVER_INFO_ARG)value, source);
            case 2: return Read(value == null ? default(protocolCoreDB.Prt) : (protocolCoreDB.Prt)value, source);
            case 3: return Read((protocolCoreDB.PRT_LOAD_WORLD_BIN_ARG)value, source);
            case 4: return Read((protocolCoreDB.PRT_SAVE_CALL_BACK_ARG)value, source);
            case 5: return Read(value == null ? default(protocolCoreDB.Version) : (protocolCoreDB.Version)value, source);
            case 6: return Read((protocolCoreDB.WorldBinData)value, source);
            case 7: return Read(value == null ? default(protocolCoreLog.Cmd) : (protocolCoreLog.Cmd)value, source);
            case 8: return Read((protocolCoreLog.CMD_ACCLOG_ARG)value, source);
            case 9: return Read((protocolCoreLog.CMD_ACTLOG_ARG)value, source);
            case 10: return Read((protocolCoreLog.CMD_SERVER_INFO_ARG)value, source);
            case 11: return Read((protocolCoreLog.CMD_STATLOG_ARG)value, source);
            case 12: return Read((protocolCoreLog.CMD_SYSLOG_ARG)value, source);
            case 13: return Read((protocolCoreMap.CMD_CLIENT_LOG_ARG)value, source);
            case 14: return Read((protocolCoreMap.CMD_GET_GAME_INFO_ARG)value, source);
            case 15: return Read((protocolCoreMap.CMD_GET_INVITE_CODE_ARG)value, source);
            case 16: return Read((protocolCoreMap.CMD_IAP_ARG)value, source);
            case 17: return Read((protocolCoreMap.CMD_LOGIN_ARGS)value, source);
            case 18: return Read((protocolCoreMap.CMD_USE_INVITE_CODE_ARG)value, source);
            // IAPAction is an enum, so casting a null object to it would throw. That is why the
            // null test is needed here, although the IAPAction reader below does not look at the
            // value it gets.
            case 19: return Read(value == null ? default(protocolCoreMap.IAPAction) : (protocolCoreMap.IAPAction)value, source);
            case 20: return Read((protocolCoreMap.PRT_CHANGE_SERVER_ARG)value, source);
            case 21: return Read((protocolCoreMap.PRT_DISCONNECT_ARG)value, source);
            case 22: return Read((protocolCoreMap.PRT_ENTER_GAME_ARG)value, source);
            case 23: return Read((protocolCoreMap.PRT_GAME_INFO_ARG)value, source);
            case 24: return Read(value == null ? default(protocolCoreMap.PRT_GAME_INFO_ARG.Flags) : (protocolCoreMap.PRT_GAME_INFO_ARG.Flags)value, source);
            case 25: return Read((protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo)value, source);
            case 26: return Read((protocolCoreMap.PRT_GET_INVITE_CODE_ARG)value, source);
            case 27: return Read((protocolCoreMap.PRT_GM_ANNO_ARG)value, source);
            case 28: return Read((protocolCoreMap.PRT_IAP_ARG)value, source);
            case 29: return Read((protocolCoreMap.PRT_IAP_CONFIRM_ARG)value, source);
            case 30: return Read((protocolCoreMap.PRT_LOGIN_ARGS)value, source);
            case 31: return Read((protocolCoreMap.PRT_LOGIN_ARGS.Platform)value, source);
            case 32: return Read((protocolCoreMap.PRT_MSG_BOX_ARG)value, source);
            case 33: return Read((protocolCoreMap.PRT_USE_INVITE_CODE_ARG)value, source);
            case 34: return Read(value == null ? default(protocolCoreMap.Version) : (protocolCoreMap.Version)value, source);
            case 35: return Read(value == null ? default(protocolCoreMonitor.Cmd) : (protocolCoreMonitor.Cmd)value, source);
            case 36: return Read((protocolCoreMonitor.CMD_CHECK_PORTS_ARG)value, source);
            case 37: return Read((protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG)value, source);
            case 38: return Read((protocolCoreMonitor.CMD_GM_CMD_DATA_ARG)value, source);
            case 39: return Read((protocolCoreMonitor.CMD_LOGIN_ARG)value, source);
            case 40: return Read((protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG)value, source);
            case 41: return Read((protocolCoreMonitor.CMD_STATUS_SYNC_ARG)value, source);
            case 42: return Read((protocolCoreMonitor.CMD_UPDATE_LOG_ARG)value, source);
            case 43: return Read((protocolCoreMonitor.GMCmdData)value, source);
            case 44: return Read((protocolCoreMonitor.LogItem)value, source);
            case 45: return Read((protocolCoreMonitor.PRT_COMMAND_ARG)value, source);
            case 46: return Read((protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG)value, source);
            case 47: return Read((protocolCoreRDXAPI.CMD_IAP_INFO_ARG)value, source);
            case 48: return Read((protocolCoreRDXAPI.PRT_GM_ANNO_ARG)value, source);
            case 49: return Read(value == null ? default(xProtocol.IAPType) : (xProtocol.IAPType)value, source);
        }
        // A key that no case handles yields null rather than an exception, so the caller gets no
        // object back.
        return null;
    }

    /// <summary>
    /// ThrowUnexpectedSubtype rejects any runtime type other than CMD_SAVE_WORLD_BIN_ARG itself, so
    /// a derived class is never written as its base. Data goes out as field 1 with the
    /// length-delimited wire type, only when non-null. StartSubItem opens the nested message, the
    /// WorldBinData overload writes its fields inside it, and EndSubItem closes it so the writer
    /// can record the nested length. A null Data omits field 1 entirely, and a reader then sees no
    /// Data at all.
    /// </summary>
    private static void Write(protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreDB.CMD_SAVE_WORLD_BIN_ARG), instance.GetType());
        protocolCoreDB.WorldBinData data = instance.Data;
        if (data != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(data, dest);
            Write(data, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Writes the fields this instance picked up as unknown when it was read. A message read
        // from a peer with more fields thus keeps them when it is written again. It comes last in
        // each message writer here, after all known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields 1 to 5 (LogTime, Flag, Type, PlayerId, AccountId) are written on every call, even
    /// when zero. Num1, Num2 and Num3 (fields 6 to 8) are written only when non-zero, and Data1 and
    /// Data2 (fields 9 and 10) only when neither null nor empty. A record with Num1 = 0 and Data1 =
    /// "" therefore has neither field on the wire. A reader building a fresh object keeps whatever
    /// the constructor gave those members.
    /// </summary>
    private static void Write(protocolCoreLog.CMD_ACTLOG_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreLog.CMD_ACTLOG_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreLog.CMD_ACTLOG_ARG), instance.GetType());
        long logTime = instance.LogTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(logTime, dest);
        uint flag = instance.Flag;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(flag, dest);
        uint type = instance.Type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(type, dest);
        uint playerId = instance.PlayerId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(playerId, dest);
        uint accountId = instance.AccountId;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(accountId, dest);
        // WriteInt64 with the Variant wire type writes the two's-complement value, not a zig-zag
        // one, so a negative Num1 takes the full ten varint bytes.
        long num1 = instance.Num1;
        if (num1 != 0L)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num1, dest);
        }
        long num2 = instance.Num2;
        if (num2 != 0L)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num2, dest);
        }
        ulong num3 = instance.Num3;
        if (num3 != 0UL)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt64(num3, dest);
        }
        string data1 = instance.Data1;
        // The "" test is exact string equality, so whitespace-only text still counts as content
        // and is written.
        if (data1 != null && data1 != @"")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(data1, dest);
        }
        string data2 = instance.Data2;
        if (data2 != null && data2 != @"")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            ProtoWriter.WriteString(data2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0 at the end of the message. The instance
    /// is created on the first field of any kind, and NoteObject registers it with the reader right
    /// after construction. If no field arrives at all, the line after the loop creates the
    /// instance, so the method never returns null. When the caller passes an instance, fields are
    /// merged into it, and members absent from the stream keep their current values.
    /// </summary>
    private static protocolCoreLog.CMD_ACTLOG_ARG Read(protocolCoreLog.CMD_ACTLOG_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // Field numbers here match the writer above: 1 LogTime, 2 Flag, 3 Type, 4
                    // PlayerId, 5 AccountId, 6 to 8 the Num values, 9 and 10 the Data strings. A
                    // field that appears twice is assigned twice, so the last occurrence wins.
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.LogTime = source.ReadInt64();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Flag = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Type = source.ReadUInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.PlayerId = source.ReadUInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AccountId = source.ReadUInt32();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Num1 = source.ReadInt64();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Num2 = source.ReadInt64();
                    break;
                }
                case 8:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Num3 = source.ReadUInt64();
                    break;
                }
                case 9:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    // A null from ReadString leaves Data1 unchanged instead of overwriting it, so
                    // a merged instance keeps its previous text in that case.
                    if (val != null) instance.Data1 = val;
                    break;
                }
                case 10:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Data2 = val;
                    break;
                }
                // Any field number not handled above is stored as extension data on the instance
                // instead of being dropped. AppendExtensionData in the writer sends it out again
                // unchanged.
                default:
                    if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreLog.CMD_ACTLOG_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// ServerName is tested only for null, so an empty string is still sent as field 1 with length
    /// zero, unlike the empty-string checks in the log records. ServerSubId (field 2) is always
    /// written. ServerName "" with ServerSubId 0 still produces both fields.
    /// </summary>
    private static void Write(protocolCoreLog.CMD_SERVER_INFO_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreLog.CMD_SERVER_INFO_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreLog.CMD_SERVER_INFO_ARG), instance.GetType());
        string serverName = instance.ServerName;
        if (serverName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(serverName, dest);
        }
        uint serverSubId = instance.ServerSubId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(serverSubId, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills ServerName and field 2 fills ServerSubId. Everything else is kept as extension
    /// data, and an empty message still yields a new CMD_SERVER_INFO_ARG.
    /// </summary>
    private static protocolCoreLog.CMD_SERVER_INFO_ARG Read(protocolCoreLog.CMD_SERVER_INFO_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.ServerName = val;
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.ServerSubId = source.ReadUInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreLog.CMD_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreLog.CMD_SERVER_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Unlike CMD_ACTLOG_ARG, every numeric field here is unconditional: LogTime, Type1, Type2,
    /// Num1 and Num2 (fields 1 to 5) are written even when zero. Only Event (field 6) is skipped,
    /// when null or empty. A record of all zeros with no Event therefore still carries five fields.
    /// </summary>
    private static void Write(protocolCoreLog.CMD_STATLOG_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreLog.CMD_STATLOG_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreLog.CMD_STATLOG_ARG), instance.GetType());
        long logTime = instance.LogTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(logTime, dest);
        uint type1 = instance.Type1;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(type1, dest);
        uint type2 = instance.Type2;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(type2, dest);
        long num1 = instance.Num1;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num1, dest);
        long num2 = instance.Num2;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num2, dest);
        string val = instance.Event;
        if (val != null && val != @"")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the writer's numbering: 1 LogTime, 2 Type1, 3 Type2, 4 Num1, 5 Num2, 6 Event.
    /// Reading stops at the end of the message and never returns null.
    /// </summary>
    private static protocolCoreLog.CMD_STATLOG_ARG Read(protocolCoreLog.CMD_STATLOG_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_STATLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.LogTime = source.ReadInt64();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_STATLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Type1 = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_STATLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Type2 = source.ReadUInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_STATLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Num1 = source.ReadInt64();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_STATLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Num2 = source.ReadInt64();
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_STATLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Event = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreLog.CMD_STATLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreLog.CMD_STATLOG_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// LogTime (1) and Type (2) are always written, ServerName (3) whenever non-null, ServerSubId
    /// (4) always, and Event (5) only when non-empty. An empty ServerName is sent while an empty
    /// Event is not, so the two strings behave differently on a round trip only in whether the
    /// field appears.
    /// </summary>
    private static void Write(protocolCoreLog.CMD_SYSLOG_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreLog.CMD_SYSLOG_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreLog.CMD_SYSLOG_ARG), instance.GetType());
        long logTime = instance.LogTime;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(logTime, dest);
        uint type = instance.Type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(type, dest);
        string serverName = instance.ServerName;
        if (serverName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(serverName, dest);
        }
        uint serverSubId = instance.ServerSubId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(serverSubId, dest);
        string val = instance.Event;
        if (val != null && val != @"")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields 3 and 5 are both strings, ServerName and Event. Each is assigned only when ReadString
    /// returns non-null.
    /// </summary>
    private static protocolCoreLog.CMD_SYSLOG_ARG Read(protocolCoreLog.CMD_SYSLOG_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_SYSLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.LogTime = source.ReadInt64();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_SYSLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Type = source.ReadUInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_SYSLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.ServerName = val;
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_SYSLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.ServerSubId = source.ReadUInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolCoreLog.CMD_SYSLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Event = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreLog.CMD_SYSLOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreLog.CMD_SYSLOG_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// The one known field, message, goes out as field 1 whenever it is non-null, empty included.
    /// </summary>
    private static void Write(protocolCoreMap.CMD_CLIENT_LOG_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMap.CMD_CLIENT_LOG_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.CMD_CLIENT_LOG_ARG), instance.GetType());
        string message = instance.message;
        if (message != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(message, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// A missing field 1 leaves message as constructed, and any other field becomes extension data.
    /// </summary>
    private static protocolCoreMap.CMD_CLIENT_LOG_ARG Read(protocolCoreMap.CMD_CLIENT_LOG_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_CLIENT_LOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.message = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMap.CMD_CLIENT_LOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMap.CMD_CLIENT_LOG_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Version is sent only when non-zero, so a Version of 0 produces no known fields at all, only
    /// any extension data.
    /// </summary>
    private static void Write(protocolCoreMap.CMD_GET_GAME_INFO_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMap.CMD_GET_GAME_INFO_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.CMD_GET_GAME_INFO_ARG), instance.GetType());
        int version = instance.Version;
        if (version != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(version, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Version is read as a signed Int32 varint, matching WriteInt32 in the writer. A stream
    /// without field 1, which is what the writer emits for Version 0, leaves the constructed value
    /// in place.
    /// </summary>
    private static protocolCoreMap.CMD_GET_GAME_INFO_ARG Read(protocolCoreMap.CMD_GET_GAME_INFO_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_GET_GAME_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Version = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMap.CMD_GET_GAME_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMap.CMD_GET_GAME_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Type is written on every call, including when it is 0.
    /// </summary>
    private static void Write(protocolCoreMap.CMD_GET_INVITE_CODE_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMap.CMD_GET_INVITE_CODE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.CMD_GET_INVITE_CODE_ARG), instance.GetType());
        uint type = instance.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(type, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads Type back as a UInt32 from field 1. Because the writer always sends it, a message from
    /// that writer carries it even when 0.
    /// </summary>
    private static protocolCoreMap.CMD_GET_INVITE_CODE_ARG Read(protocolCoreMap.CMD_GET_INVITE_CODE_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Type = source.ReadUInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMap.CMD_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMap.CMD_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Action (field 1) is always written, as an explicit wire number rather than the enum's own
    /// value: INIT as 1, PURCHASE as 2, ROLLBACK as 3. Any other Action value reaches
    /// ThrowEnumException after the field header is already in the writer. The four strings
    /// OrderId, ProductId, Data and Signature (fields 2 to 5) are each skipped when null or empty.
    /// </summary>
    private static void Write(protocolCoreMap.CMD_IAP_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMap.CMD_IAP_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.CMD_IAP_ARG), instance.GetType());
        protocolCoreMap.IAPAction action = instance.Action;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (action)
        {
            case protocolCoreMap.IAPAction.INIT:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolCoreMap.IAPAction.PURCHASE:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case protocolCoreMap.IAPAction.ROLLBACK:
                ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, action);
                break;
        }
        string orderId = instance.OrderId;
        if (orderId != null && orderId != @"")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(orderId, dest);
        }
        string productId = instance.ProductId;
        if (productId != null && productId != @"")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(productId, dest);
        }
        string data = instance.Data;
        if (data != null && data != @"")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(data, dest);
        }
        string signature = instance.Signature;
        if (signature != null && signature != @"")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(signature, dest);
        }
        // ANDROID is not written at all. Any other IAPType writes the field-6 header and then
        // throws through ThrowEnumException, since the switch maps only ANDROID, as wire number 1.
        xProtocol.IAPType type = instance.Type;
        if (type != xProtocol.IAPType.ANDROID)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            switch (type)
            {
                case xProtocol.IAPType.ANDROID:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, type);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Enum fields are read as a raw Int32 and mapped back through explicit switches, the inverse
    /// of the writer's numbering. An unknown number throws through ThrowEnumException rather than
    /// being kept as extension data. When field 6 is absent, Type keeps its constructed value.
    /// </summary>
    private static protocolCoreMap.CMD_IAP_ARG Read(protocolCoreMap.CMD_IAP_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                    protocolCoreMap.IAPAction val = default(protocolCoreMap.IAPAction);
                    int raw = source.ReadInt32();
                    // Example: raw 2 becomes PURCHASE, while raw 0 or 4 goes to
                    // ThrowEnumException.
                    switch (raw)
                    {
                        case 1: val = protocolCoreMap.IAPAction.INIT; break;
                        case 2: val = protocolCoreMap.IAPAction.PURCHASE; break;
                        case 3: val = protocolCoreMap.IAPAction.ROLLBACK; break;
                        default: source.ThrowEnumException(typeof(protocolCoreMap.IAPAction), raw); break;
                    }
                    instance.Action = val;
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.OrderId = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.ProductId = val;
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Data = val;
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Signature = val;
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                    xProtocol.IAPType val = default(xProtocol.IAPType);
                    int raw = source.ReadInt32();
                    // A field 6 holding 1 maps to ANDROID, and any other number throws.
                    switch (raw)
                    {
                        case 1: val = xProtocol.IAPType.ANDROID; break;
                        default: source.ThrowEnumException(typeof(xProtocol.IAPType), raw); break;
                    }
                    instance.Type = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMap.CMD_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMap.CMD_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Every string here is tested only for null. An empty ClientVer, ServerVer, AccessToken,
    /// BundleIdentifier, ExtLoginID, DeviceId or UserName is therefore still sent with length zero.
    /// Device (field 6) and InitLogin (field 9) are written unconditionally, InitLogin as a varint
    /// 0 or 1 through WriteBoolean. Field numbers follow the order in which the members are
    /// written: five strings, Device, DeviceId, UserName, InitLogin.
    /// </summary>
    private static void Write(protocolCoreMap.CMD_LOGIN_ARGS instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMap.CMD_LOGIN_ARGS)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.CMD_LOGIN_ARGS), instance.GetType());
        string clientVer = instance.ClientVer;
        if (clientVer != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(clientVer, dest);
        }
        string serverVer = instance.ServerVer;
        if (serverVer != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(serverVer, dest);
        }
        string accessToken = instance.AccessToken;
        if (accessToken != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(accessToken, dest);
        }
        string bundleIdentifier = instance.BundleIdentifier;
        if (bundleIdentifier != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(bundleIdentifier, dest);
        }
        string extLoginID = instance.ExtLoginID;
        if (extLoginID != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(extLoginID, dest);
        }
        uint device = instance.Device;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(device, dest);
        string deviceId = instance.DeviceId;
        if (deviceId != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(deviceId, dest);
        }
        string userName = instance.UserName;
        if (userName != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(userName, dest);
        }
        bool initLogin = instance.InitLogin;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(initLogin, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the nine fields back by number: strings for 1 to 5, 7 and 8, a UInt32 for Device (6)
    /// and ReadBoolean for InitLogin (9). A string for which ReadString gives null is not assigned,
    /// so a merge keeps the old text.
    /// </summary>
    private static protocolCoreMap.CMD_LOGIN_ARGS Read(protocolCoreMap.CMD_LOGIN_ARGS instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.ClientVer = val;
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.ServerVer = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.AccessToken = val;
                    break;
                }
                case 4:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.BundleIdentifier = val;
                    break;
                }
                case 5:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.ExtLoginID = val;
                    break;
                }
                case 6:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
                    instance.Device = source.ReadUInt32();
                    break;
                }
                case 7:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.DeviceId = val;
                    break;
                }
                case 8:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.UserName = val;
                    break;
                }
                case 9:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
                    instance.InitLogin = source.ReadBoolean();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMap.CMD_LOGIN_ARGS(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Code is sent as field 1 whenever it is non-null, even when empty.
    /// </summary>
    private static void Write(protocolCoreMap.CMD_USE_INVITE_CODE_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMap.CMD_USE_INVITE_CODE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.CMD_USE_INVITE_CODE_ARG), instance.GetType());
        string code = instance.Code;
        if (code != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(code, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Code from field 1 is assigned only when ReadString gives a non-null string; other fields go
    /// to extension data.
    /// </summary>
    private static protocolCoreMap.CMD_USE_INVITE_CODE_ARG Read(protocolCoreMap.CMD_USE_INVITE_CODE_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMap.CMD_USE_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Code = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMap.CMD_USE_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMap.CMD_USE_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes a lone IAPAction as field 1 holding its wire number. It uses the same 1, 2, 3 mapping
    /// as inside CMD_IAP_ARG, so a standalone value and the embedded field agree.
    /// </summary>
    private static void Write(protocolCoreMap.IAPAction value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case protocolCoreMap.IAPAction.INIT:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolCoreMap.IAPAction.PURCHASE:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case protocolCoreMap.IAPAction.ROLLBACK:
                ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Unlike the message readers, this reads one Int32 without reading a field header of its own,
    /// and it does not look at the value argument. The result depends only on the number in the
    /// stream: 3 gives ROLLBACK.
    /// </summary>
    private static protocolCoreMap.IAPAction Read(protocolCoreMap.IAPAction value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 1: return protocolCoreMap.IAPAction.INIT;
        case 2: return protocolCoreMap.IAPAction.PURCHASE;
        case 3: return protocolCoreMap.IAPAction.ROLLBACK;
        default: source.ThrowEnumException(typeof(protocolCoreMap.IAPAction), raw); return default(protocolCoreMap.IAPAction);
        }
    }

    /// <summary>
    /// ip goes out as field 1 when non-null. port (field 2) is always written as an Int32 varint,
    /// so a port of 0 still appears.
    /// </summary>
    private static void Write(protocolCoreMap.PRT_CHANGE_SERVER_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMap.PRT_CHANGE_SERVER_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_CHANGE_SERVER_ARG), instance.GetType());
        string ip = instance.ip;
        if (ip != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(ip, dest);
        }
        int port = instance.port;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(port, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// ip is field 1 and port is field 2. port is read as a signed Int32, matching the writer.
    /// </summary>
    private static protocolCoreMap.PRT_CHANGE_SERVER_ARG Read(protocolCoreMap.PRT_CHANGE_SERVER_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMap.PRT_CHANGE_SERVER_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.ip = val;
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreMap.PRT_CHANGE_SERVER_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.port = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMap.PRT_CHANGE_SERVER_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMap.PRT_CHANGE_SERVER_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Ack is the only known field and is written every time, 0 included.
    /// </summary>
    private static void Write(protocolCoreMap.PRT_DISCONNECT_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMap.PRT_DISCONNECT_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_DISCONNECT_ARG), instance.GetType());
        int ack = instance.Ack;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ack, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Ack is read from field 1 as a signed Int32. A negative Ack arrives intact because the writer
    /// uses the same Int32 encoding.
    /// </summary>
    private static protocolCoreMap.PRT_DISCONNECT_ARG Read(protocolCoreMap.PRT_DISCONNECT_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMap.PRT_DISCONNECT_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Ack = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMap.PRT_DISCONNECT_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMap.PRT_DISCONNECT_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Same layout as PRT_DISCONNECT_ARG: one Int32 Ack as field 1, always written.
    /// </summary>
    private static void Write(protocolCoreMap.PRT_ENTER_GAME_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMap.PRT_ENTER_GAME_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_ENTER_GAME_ARG), instance.GetType());
        int ack = instance.Ack;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ack, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Same reading as PRT_DISCONNECT_ARG: field 1 goes into Ack and everything else to extension
    /// data.
    /// </summary>
    private static protocolCoreMap.PRT_ENTER_GAME_ARG Read(protocolCoreMap.PRT_ENTER_GAME_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMap.PRT_ENTER_GAME_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Ack = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMap.PRT_ENTER_GAME_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMap.PRT_ENTER_GAME_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Version is skipped when 0. Games is written as a repeated field 2 with one length-delimited
    /// entry per element. Each entry gets its own header and a StartSubItem/EndSubItem pair around
    /// the GameInfo writer. A list of three games produces three field-2 entries in list order; a
    /// null or empty list produces none.
    /// </summary>
    private static void Write(protocolCoreMap.PRT_GAME_INFO_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMap.PRT_GAME_INFO_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_GAME_INFO_ARG), instance.GetType());
        int version = instance.Version;
        if (version != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(version, dest);
        }
        var games = instance.Games;
        if (games != null)
        {
            foreach (var item in games)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// ServerSubID is sent unconditionally as field 1, as an Int32 varint.
    /// </summary>
    private static void Write(protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG), instance.GetType());
        int serverSubID = instance.ServerSubID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(serverSubID, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// ServerSubID comes back from field 1 as an Int32; other fields are kept as extension data.
    /// </summary>
    private static protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG Read(protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.ServerSubID = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMonitor.CMD_LOGIN_SUB_MONITOR_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Status (field 1) is always sent; Name (field 2) only when non-empty.
    /// </summary>
    private static void Write(protocolCoreMonitor.CMD_STATUS_SYNC_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMonitor.CMD_STATUS_SYNC_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_STATUS_SYNC_ARG), instance.GetType());
        int status = instance.Status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(status, dest);
        string name = instance.Name;
        if (name != null && name != @"")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Status is read as an Int32 from field 1 and Name from field 2. An absent Name, which is what
    /// the writer produces for an empty one, leaves Name as constructed.
    /// </summary>
    private static protocolCoreMonitor.CMD_STATUS_SYNC_ARG Read(protocolCoreMonitor.CMD_STATUS_SYNC_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.CMD_STATUS_SYNC_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Status = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.CMD_STATUS_SYNC_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Name = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMonitor.CMD_STATUS_SYNC_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMonitor.CMD_STATUS_SYNC_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Init (field 1) is always written as a boolean varint and Name (field 2) only when non-empty.
    /// Each LogItem becomes its own length-delimited field 3, in list order.
    /// </summary>
    private static void Write(protocolCoreMonitor.CMD_UPDATE_LOG_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMonitor.CMD_UPDATE_LOG_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_UPDATE_LOG_ARG), instance.GetType());
        bool init = instance.Init;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(init, dest);
        string name = instance.Name;
        if (name != null && name != @"")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        var logItems = instance.LogItems;
        if (logItems != null)
        {
            foreach (var item in logItems)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolCoreMonitor.CMD_UPDATE_LOG_ARG Read(protocolCoreMonitor.CMD_UPDATE_LOG_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.CMD_UPDATE_LOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    // ReadBoolean turns the varint back into Init. The writer always sends field
                    // 1, so Init is present in every message it produced.
                    instance.Init = source.ReadBoolean();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.CMD_UPDATE_LOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Name = val;
                    break;
                }
                // Consecutive field-3 entries are taken in one pass. The outer loop read the first
                // header, and TryReadFieldHeader(fieldNumber) consumes the next header only when
                // it carries the same number, leaving any other header for the outer loop. Each
                // entry is bracketed by StartSubItem and EndSubItem, so the LogItem reader stops
                // at that entry's end.
                case 3:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.CMD_UPDATE_LOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.LogItems;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<protocolCoreMonitor.LogItem>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The (LogItem)null cast selects the LogItem overload of Read and asks it
                        // for a fresh object, so each entry becomes a new LogItem.
                        list.Add(Read((protocolCoreMonitor.LogItem)null, source));
                        ProtoReader.EndSubItem(token, source);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMonitor.CMD_UPDATE_LOG_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMonitor.CMD_UPDATE_LOG_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Cmd and Info (fields 1 and 2) are each skipped when null or empty, so a GMCmdData with both
    /// empty carries no known fields.
    /// </summary>
    private static void Write(protocolCoreMonitor.GMCmdData instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMonitor.GMCmdData)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.GMCmdData), instance.GetType());
        string cmd = instance.Cmd;
        if (cmd != null && cmd != @"")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(cmd, dest);
        }
        string info = instance.Info;
        if (info != null && info != @"")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(info, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields 1 and 2 fill Cmd and Info. Since the writer skips both when empty, a missing field
    /// means the sender had null or an empty string there.
    /// </summary>
    private static protocolCoreMonitor.GMCmdData Read(protocolCoreMonitor.GMCmdData instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.GMCmdData(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Cmd = val;
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.GMCmdData(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Info = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMonitor.GMCmdData(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMonitor.GMCmdData(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Every field is optional on the wire: LogType (1) and MsgSerial (3) are skipped when 0, and
    /// LogMsg (2) when null or empty. A LogItem with all defaults therefore writes an empty
    /// sub-message, which still takes one field-3 entry in CMD_UPDATE_LOG_ARG.
    /// </summary>
    private static void Write(protocolCoreMonitor.LogItem instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMonitor.LogItem)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.LogItem), instance.GetType());
        int logType = instance.LogType;
        if (logType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(logType, dest);
        }
        string logMsg = instance.LogMsg;
        if (logMsg != null && logMsg != @"")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(logMsg, dest);
        }
        uint msgSerial = instance.MsgSerial;
        if (msgSerial != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(msgSerial, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// When called from the CMD_UPDATE_LOG_ARG reader, the loop ends at the end of the current
    /// sub-item, so one call reads exactly one LogItem. An entry with no fields still comes back as
    /// a new object.
    /// </summary>
    private static protocolCoreMonitor.LogItem Read(protocolCoreMonitor.LogItem instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.LogItem(); ProtoReader.NoteObject(instance, source); }
                    instance.LogType = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.LogItem(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.LogMsg = val;
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.LogItem(); ProtoReader.NoteObject(instance, source); }
                    instance.MsgSerial = source.ReadUInt32();
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMonitor.LogItem(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMonitor.LogItem(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Command (field 1) is sent when non-null. AppNames is a repeated string field 2 in which
    /// every element gets its own header, so a list of "a" and "b" becomes two field-2 strings. A
    /// null or empty list writes nothing.
    /// </summary>
    private static void Write(protocolCoreMonitor.PRT_COMMAND_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMonitor.PRT_COMMAND_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.PRT_COMMAND_ARG), instance.GetType());
        string command = instance.Command;
        if (command != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(command, dest);
        }
        var appNames = instance.AppNames;
        if (appNames != null)
        {
            foreach (var item in appNames)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static protocolCoreMonitor.PRT_COMMAND_ARG Read(protocolCoreMonitor.PRT_COMMAND_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.PRT_COMMAND_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Command = val;
                    break;
                }
                // Reads the run of consecutive field-2 strings in one loop, with the same
                // TryReadFieldHeader pattern as the LogItems reader, adding each string to list in
                // stream order.
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.PRT_COMMAND_ARG(); ProtoReader.NoteObject(instance, source); }
                    var list = instance.AppNames;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<string>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        string item;
                        item = source.ReadString();
                        list.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMonitor.PRT_COMMAND_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMonitor.PRT_COMMAND_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Command is the only known field. It is written as field 1 when non-null, empty included.
    /// </summary>
    private static void Write(protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG), instance.GetType());
        string command = instance.Command;
        if (command != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(command, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 fills Command when ReadString gives a non-null string; everything else is extension
    /// data.
    /// </summary>
    private static protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG Read(protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Command = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreMonitor.PRT_EXEC_GM_CMD_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// AgentID (field 1, UInt32) and Ack (field 2, Int32) are always written; Result (field 3) only
    /// when non-empty.
    /// </summary>
    private static void Write(protocolCoreRDXAPI.CMD_IAP_INFO_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreRDXAPI.CMD_IAP_INFO_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreRDXAPI.CMD_IAP_INFO_ARG), instance.GetType());
        uint agentID = instance.AgentID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(agentID, dest);
        int ack = instance.Ack;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(ack, dest);
        string result = instance.Result;
        if (result != null && result != @"")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(result, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// AgentID is read as a UInt32 and Ack as an Int32, mirroring the writer's types. Result comes
    /// from field 3 when present.
    /// </summary>
    private static protocolCoreRDXAPI.CMD_IAP_INFO_ARG Read(protocolCoreRDXAPI.CMD_IAP_INFO_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreRDXAPI.CMD_IAP_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.AgentID = source.ReadUInt32();
                    break;
                }
                case 2:
                {
                    if (instance == null) { instance = new protocolCoreRDXAPI.CMD_IAP_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    instance.Ack = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null) { instance = new protocolCoreRDXAPI.CMD_IAP_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.Result = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreRDXAPI.CMD_IAP_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreRDXAPI.CMD_IAP_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// msg goes out as field 1 whenever non-null, so an empty msg still sends a zero-length string.
    /// </summary>
    private static void Write(protocolCoreRDXAPI.PRT_GM_ANNO_ARG instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolCoreRDXAPI.PRT_GM_ANNO_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreRDXAPI.PRT_GM_ANNO_ARG), instance.GetType());
        string msg = instance.msg;
        if (msg != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(msg, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// msg is the single known field; anything else is kept as extension data.
    /// </summary>
    private static protocolCoreRDXAPI.PRT_GM_ANNO_ARG Read(protocolCoreRDXAPI.PRT_GM_ANNO_ARG instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null) { instance = new protocolCoreRDXAPI.PRT_GM_ANNO_ARG(); ProtoReader.NoteObject(instance, source); }
                    string val = source.ReadString();
                    if (val != null) instance.msg = val;
                    break;
                }
                default:
                    if (instance == null) { instance = new protocolCoreRDXAPI.PRT_GM_ANNO_ARG(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new protocolCoreRDXAPI.PRT_GM_ANNO_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes a standalone IAPType as field 1, with ANDROID as wire number 1. Any other value
    /// throws after the header is written.
    /// </summary>
    private static void Write(xProtocol.IAPType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case xProtocol.IAPType.ANDROID:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reads one Int32 with no header of its own and maps 1 to ANDROID; every other number goes to
    /// ThrowEnumException. The value argument is not used.
    /// </summary>
    private static xProtocol.IAPType Read(xProtocol.IAPType value, ProtoReader source)
    {
        int raw = source.ReadInt32();
        switch (raw)
        {
        case 1: return xProtocol.IAPType.ANDROID;
        default: source.ThrowEnumException(typeof(xProtocol.IAPType), raw); return default(xProtocol.IAPType);
        }
    }
}
