/*
 * Encodes and decodes several message types of the protocolCoreMap namespace to and from the
 * protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader, as one part of a partial
 * TypeModel class. Each message type has a Write and Read overload pair, and the overload is
 * chosen by the static type of the first argument. The Read for the outer game-info message calls
 * the GameInfo Read once for each nested entry, between StartSubItem and EndSubItem. Write methods
 * emit fields in ascending field-number order, mostly skip default values, and finish by appending
 * stored extension data. Read methods loop over field headers, create the target object lazily and
 * keep unrecognized fields as extension data, so these fields can be written back.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

#pragma warning disable 1591 // Disable missing documentation warnings for generated code

public sealed partial class ProtoBufModelCoreSerializer : TypeModel
{
    /// <summary>
    /// Decodes the outer game-info message. It merges into instance when the caller passes one;
    /// otherwise it creates the object on the first field seen.
    /// </summary>
    private static global::protocolCoreMap.PRT_GAME_INFO_ARG Read(global::protocolCoreMap.PRT_GAME_INFO_ARG instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // The loop runs until ReadFieldHeader returns zero or less, which is how the reader marks
        // the end of the current message or sub-item.
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                // Version
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                // Version is a plain int32 varint. If field 1 appears twice, the later value
                // overwrites the earlier one.
                instance.Version = source.ReadInt32();
                break;
            case 2:
                // Games
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                var list = instance.Games;
                if(list == null) list = new List<global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo>();
                // fieldNumber holds the current field (2), so the do-while below can consume a run
                // of adjacent repeated entries without going back through the switch. For example,
                // three back-to-back field-2 entries are read in one pass, and a later
                // non-adjacent field 2 enters this case again.
                var fieldNumber = source.FieldNumber;
                do
                {
                    // Each game is a length-delimited sub-message. StartSubItem limits the reader
                    // to that entry's bytes and returns a token, and EndSubItem must receive the
                    // same token to restore the outer position before the next header is read.
                    var token = ProtoReader.StartSubItem(source);
                    // Passing a typed null selects the GameInfo overload and makes it build a
                    // fresh object for every entry.
                    var item = Read((global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo)null, source);
                    ProtoReader.EndSubItem(token, source);
                    // Entries are added in wire order, so the list order matches the order in
                    // which the sender wrote them.
                    list.Add(item);
                } while(source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
                // Unknown field numbers are kept on the instance as extension data instead of
                // being discarded. The matching Write sends them again through
                // AppendExtensionData.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // An empty message with no fields still produces a new object, so this method does not
        // return null.
        if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes a Flags enum value as field 1 with varint wire type. FirstConnect is the only value
    /// that maps to a number (1). Any other value, including integers cast to the enum, reaches
    /// ThrowEnumException after the field header has already been written.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(value)
        {
            case global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags.FirstConnect: ProtoWriter.WriteInt32(1, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
    /// <summary>
    /// Maps a raw varint back to Flags: 1 becomes FirstConnect, and any other number, such as 0 or
    /// 2, goes to ThrowEnumException. The instance argument is never read; it only selects this
    /// overload.
    /// </summary>
    private static global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags Read(global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags instance, global::ProtoBuf.ProtoReader source)
    {
        global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags value = default(global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags);
        int raw = source.ReadInt32();
        switch(raw)
        {
            case 1: value = global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags.FirstConnect; break;
            default: source.ThrowEnumException(typeof(global::protocolCoreMap.PRT_GAME_INFO_ARG.Flags), raw); break;
        }
        return value;
    }

    /// <summary>
    /// Encodes the fields of one game entry, 1 through 9 in ascending order, as the body of a
    /// sub-item that the caller has already started.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo instance, ProtoWriter dest)
    {
        // Only the exact GameInfo type is accepted. An instance of a subclass throws here instead
        // of being written as its base type.
        if(instance.GetType() != typeof(global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo), instance.GetType());
        var tmp = instance.Id;
        // Both null and empty strings are skipped, so an empty Id is never sent and the reader
        // keeps its own current value. The string fields 2 through 7 below follow the same rule.
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        tmp = instance.Title;
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        tmp = instance.IconUrl;
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        tmp = instance.GooglePlayUrl;
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        tmp = instance.AppStoreUrl;
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        tmp = instance.AndroidSchema;
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        tmp = instance.IosSchema;
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        // Each BundlePrefix string gets its own field-8 header, so a list of two prefixes produces
        // two field-8 records in list order. A null list writes nothing.
        var list = instance.BundlePrefix;
        if(list != null)
        {
            foreach(var subValue in list)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(subValue, dest);
            }
        }
        var iVal = instance.Flags;
        // This Flags is a plain int, not the Flags enum, and is written only when non-zero. A
        // negative value still goes out as a varint, which protobuf encodes in ten bytes.
        if(iVal != default(int))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(iVal, dest);
        }
        // Unknown fields captured by Read are written last, after all known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes one game entry inside the bounds set by the caller's StartSubItem. It uses the same
    /// lazy creation, end-of-input handling and extension-data handling as the outer Read.
    /// </summary>
    private static global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo Read(global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                // Id
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
                var tmp = source.ReadString();
                // The property is assigned only when the reader returns a non-null string. String
                // fields 2 through 7 follow the same rule.
                if(tmp != null) instance.Id = tmp;
                break;
            case 2:
                // Title
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
                tmp = source.ReadString();
                if(tmp != null) instance.Title = tmp;
                break;
            case 3:
                // IconUrl
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
                tmp = source.ReadString();
                if(tmp != null) instance.IconUrl = tmp;
                break;
            case 4:
                // GooglePlayUrl
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
                tmp = source.ReadString();
                if(tmp != null) instance.GooglePlayUrl = tmp;
                break;
            case 5:
                // AppStoreUrl
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
                tmp = source.ReadString();
                if(tmp != null) instance.AppStoreUrl = tmp;
                break;
            case 6:
                // AndroidSchema
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
                tmp = source.ReadString();
                if(tmp != null) instance.AndroidSchema = tmp;
                break;
            case 7:
                // IosSchema
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
                tmp = source.ReadString();
                if(tmp != null) instance.IosSchema = tmp;
                break;
            case 8:
                // BundlePrefix
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
                var list = instance.BundlePrefix;
                if(list == null) list = new List<string>();
                // Adjacent field-8 strings are read in one do-while pass. For example, two
                // prefixes written back to back enter this case once and add two list entries.
                var fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadString());
                } while(source.TryReadFieldHeader(fieldNumber));
                break;
            case 9:
                // Flags
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
                // Flags is read as a plain int32 with no enum check, which matches Write sending
                // it as an int.
                var intVal = source.ReadInt32();
                instance.Flags = intVal;
                break;
            default:
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
                // Any field number above 9 is stored as extension data on the entry, so it
                // survives when the entry is written back.
                source.AppendExtensionData(instance);
                break;
            }
        }
        if(instance == null) { instance = new global::protocolCoreMap.PRT_GAME_INFO_ARG.GameInfo(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the invite-code message. Ack (field 1) is written on every call, even when zero.
    /// Every later field is skipped at its default: zero for the uint fields, null or empty for
    /// Code, and false for RewardStat.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG), instance.GetType());
        int subValue = instance.Ack;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(subValue, dest);
        // Example: with Type = 0 and CodeMax = 5, only field 5's header and value follow Ack. A
        // reader then leaves Type at whatever value its instance already holds.
        uint iVal = instance.Type;
        if(iVal != default(uint))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(iVal, dest);
        }
        string tmp = instance.Code;
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        iVal = instance.CodeStat;
        if(iVal != default(uint))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(iVal, dest);
        }
        iVal = instance.CodeMax;
        if(iVal != default(uint))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(iVal, dest);
        }
        // RewardStat is written only when true, and it goes out as varint 1.
        bool bVal = instance.RewardStat;
        if(bVal != default(bool))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(bVal, dest);
        }
        iVal = instance.OwnerReward;
        if(iVal != default(uint))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(iVal, dest);
        }
        iVal = instance.ShareReward;
        if(iVal != default(uint))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(iVal, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the invite-code fields. The uint fields use ReadUInt32 to match WriteUInt32 in Write,
    /// and field 6 is read as a boolean varint.
    /// </summary>
    private static global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG Read(global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                // Ack
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                var intVal = source.ReadInt32();
                // Ack is taken as sent, including zero, because Write always includes it.
                instance.Ack = intVal;
                break;
            case 2:
                // Type
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                var uintVal = source.ReadUInt32();
                instance.Type = uintVal;
                break;
            case 3:
                // Code
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                var tmp = source.ReadString();
                if(tmp != null) instance.Code = tmp;
                break;
            case 4:
                // CodeStat
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                uintVal = source.ReadUInt32();
                instance.CodeStat = uintVal;
                break;
            case 5:
                // CodeMax
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                uintVal = source.ReadUInt32();
                instance.CodeMax = uintVal;
                break;
            case 6:
                // RewardStat
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                var boolVal = source.ReadBoolean();
                instance.RewardStat = boolVal;
                break;
            case 7:
                // OwnerReward
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                uintVal = source.ReadUInt32();
                instance.OwnerReward = uintVal;
                break;
            case 8:
                // ShareReward
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                uintVal = source.ReadUInt32();
                instance.ShareReward = uintVal;
                break;
            default:
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
                // Field numbers outside 1 to 8 are kept as extension data and written again after
                // field 8.
                source.AppendExtensionData(instance);
                break;
            }
        }
        if(instance == null) { instance = new global::protocolCoreMap.PRT_GET_INVITE_CODE_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the announcement message, whose only known field is Msg.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_GM_ANNO_ARG instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::protocolCoreMap.PRT_GM_ANNO_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.PRT_GM_ANNO_ARG), instance.GetType());
        var tmp = instance.Msg;
        // Msg is skipped only when null, unlike most string fields here, so an empty Msg is still
        // sent as a zero-length field 1.
        if(tmp != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the announcement message. An empty Msg on the wire is still assigned, because
    /// ReadString returns a non-null empty string for it.
    /// </summary>
    private static global::protocolCoreMap.PRT_GM_ANNO_ARG Read(global::protocolCoreMap.PRT_GM_ANNO_ARG instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                // Msg
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GM_ANNO_ARG(); ProtoReader.NoteObject(instance, source); }
                var tmp = source.ReadString();
                if(tmp != null) instance.Msg = tmp;
                break;
            default:
                if(instance == null) { instance = new global::protocolCoreMap.PRT_GM_ANNO_ARG(); ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if(instance == null) { instance = new global::protocolCoreMap.PRT_GM_ANNO_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the purchase message. Ack is always sent, and Action, ProductId, Points and OrderId
    /// are sent only when they differ from their defaults.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_IAP_ARG instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::protocolCoreMap.PRT_IAP_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.PRT_IAP_ARG), instance.GetType());
        int subValue = instance.Ack;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(subValue, dest);
        global::protocolCoreMap.IAPAction enumVal = instance.Action;
        // PURCHASE, not INIT, is treated as the default here. An Action of PURCHASE writes no
        // field 2, INIT writes 1, and ROLLBACK writes 3. A reader that sees no field 2 keeps the
        // Action its instance already has, so PURCHASE round-trips only if the receiving object's
        // Action starts as PURCHASE.
        if(enumVal != global::protocolCoreMap.IAPAction.PURCHASE)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch(enumVal)
            {
                case global::protocolCoreMap.IAPAction.INIT: ProtoWriter.WriteInt32(1, dest); break;
                case global::protocolCoreMap.IAPAction.PURCHASE: ProtoWriter.WriteInt32(2, dest); break;
                case global::protocolCoreMap.IAPAction.ROLLBACK: ProtoWriter.WriteInt32(3, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, enumVal); break;
            }
        }
        string tmp = instance.ProductId;
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        // Points is a signed 64-bit value, sent as a varint only when non-zero.
        long lVal = instance.Points;
        if(lVal != default(long))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(lVal, dest);
        }
        tmp = instance.OrderId;
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the purchase message field by field. Action goes through an explicit number-to-enum
    /// mapping instead of a cast.
    /// </summary>
    private static global::protocolCoreMap.PRT_IAP_ARG Read(global::protocolCoreMap.PRT_IAP_ARG instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                // Ack
                if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                var intVal = source.ReadInt32();
                instance.Ack = intVal;
                break;
            case 2:
                // Action
                if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                var enumVal = default(global::protocolCoreMap.IAPAction);
                var raw = source.ReadInt32();
                // Wire numbers 1, 2 and 3 map to INIT, PURCHASE and ROLLBACK. Any other number,
                // such as 0 or 4, goes to ThrowEnumException instead of storing an unnamed enum
                // value.
                switch(raw)
                {
                    case 1: enumVal = global::protocolCoreMap.IAPAction.INIT; break;
                    case 2: enumVal = global::protocolCoreMap.IAPAction.PURCHASE; break;
                    case 3: enumVal = global::protocolCoreMap.IAPAction.ROLLBACK; break;
                    default: source.ThrowEnumException(typeof(global::protocolCoreMap.IAPAction), raw); break;
                }
                instance.Action = enumVal;
                break;
            case 3:
                // ProductId
                if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                var tmp = source.ReadString();
                if(tmp != null) instance.ProductId = tmp;
                break;
            case 4:
                // Points
                if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                var longVal = source.ReadInt64();
                instance.Points = longVal;
                break;
            case 5:
                // OrderId
                if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                tmp = source.ReadString();
                if(tmp != null) instance.OrderId = tmp;
                break;
            default:
                if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
                break;
            }
        }
        if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    /// <summary>
    /// Writes the purchase-confirm message. It uses the same Ack and Action encoding as the
    /// purchase message, including PURCHASE being omitted, and puts OrderId at field 3.
    /// </summary>
    private static void Write(global::protocolCoreMap.PRT_IAP_CONFIRM_ARG instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::protocolCoreMap.PRT_IAP_CONFIRM_ARG)) TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolCoreMap.PRT_IAP_CONFIRM_ARG), instance.GetType());
        int subValue = instance.Ack;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(subValue, dest);
        var enumVal = instance.Action;
        if(enumVal != global::protocolCoreMap.IAPAction.PURCHASE)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch(enumVal)
            {
                case global::protocolCoreMap.IAPAction.INIT: ProtoWriter.WriteInt32(1, dest); break;
                case global::protocolCoreMap.IAPAction.PURCHASE: ProtoWriter.WriteInt32(2, dest); break;
                case global::protocolCoreMap.IAPAction.ROLLBACK: ProtoWriter.WriteInt32(3, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, enumVal); break;
            }
        }
        var tmp = instance.OrderId;
        if(tmp != null && tmp != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmp, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the purchase-confirm message. Field 3 here is OrderId, while in the purchase message
    /// field 3 is ProductId, so the two messages must not be read with each other's method.
    /// </summary>
    private static global::protocolCoreMap.PRT_IAP_CONFIRM_ARG Read(global::protocolCoreMap.PRT_IAP_CONFIRM_ARG instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
            case 1:
                // Ack
                if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_CONFIRM_ARG(); ProtoReader.NoteObject(instance, source); }
                var intVal = source.ReadInt32();
                instance.Ack = intVal;
                break;
            case 2:
                // Action
                if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_CONFIRM_ARG(); ProtoReader.NoteObject(instance, source); }
                var enumVal = default(global::protocolCoreMap.IAPAction);
                var raw = source.ReadInt32();
                // This uses the same 1/2/3 mapping as the purchase-message Read, so both messages
                // agree on the numbers for INIT, PURCHASE and ROLLBACK.
                switch(raw)
                {
                    case 1: enumVal = global::protocolCoreMap.IAPAction.INIT; break;
                    case 2: enumVal = global::protocolCoreMap.IAPAction.PURCHASE; break;
                    case 3: enumVal = global::protocolCoreMap.IAPAction.ROLLBACK; break;
                    default: source.ThrowEnumException(typeof(global::protocolCoreMap.IAPAction), raw); break;
                }
                instance.Action = enumVal;
                break;
            case 3:
                // OrderId
                if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_CONFIRM_ARG(); ProtoReader.NoteObject(instance, source); }
                var tmp = source.ReadString();
                if(tmp != null) instance.OrderId = tmp;
                break;
            default:
                if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_CONFIRM_ARG(); ProtoReader.NoteObject(instance, source); }
                // Unknown fields are kept on the confirm instance and are appended again when it
                // is written.
                source.AppendExtensionData(instance);
                break;
            }
        }
        // As in the other Read methods, an input with no fields still returns a new,
        // default-valued instance.
        if(instance == null) { instance = new global::protocolCoreMap.PRT_IAP_CONFIRM_ARG(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
}
