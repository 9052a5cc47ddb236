public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes one IAPItem as fields 1 to 5 inside a message body that the caller has already
    /// opened as a length-prefixed sub-item. Each field is skipped when it holds its default (null
    /// or empty string, zero, or false). For example, an item with only Sale set to true encodes as
    /// the tag byte 0x28 followed by 0x01.
    /// </summary>
    private static void Write(protocolMap.PRT_REQ_IAP_ARG.IAPItem instance, ProtoBuf.ProtoWriter dest)
    {
        // Exact-type check: an instance of a subclass is rejected with an exception, because this
        // method encodes only the fields of IAPItem itself.
        if (instance.GetType() != typeof(protocolMap.PRT_REQ_IAP_ARG.IAPItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_REQ_IAP_ARG.IAPItem), instance.GetType());
        }
        string id = instance.Id;
        // Null and empty Id are both left out. A reader sees no field 1 in either case, so it
        // cannot tell the two apart.
        if (id != null)
        {
            if (!(id == ""))
            {
                // The tag for field 1 with the length-delimited wire type is the single byte 0x0A.
                // WriteString then writes the UTF-8 byte length and the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(id, dest);
            }
        }
        long amount = instance.Amount;
        // Amount is written as a signed 64-bit varint after tag 0x10. A value of 300 becomes 0xAC
        // 0x02, and a negative amount is sign-extended and always takes ten bytes.
        if (amount != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(amount, dest);
        }
        int free = instance.Free;
        // Free and Vp below follow the same rule: a zero value is left out, and any other value is
        // written as a varint under its own field number.
        if (free != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(free, dest);
        }
        int vp = instance.Vp;
        if (vp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(vp, dest);
        }
        bool sale = instance.Sale;
        // A false Sale writes nothing. A true Sale writes the varint 1 under tag 0x28.
        if (sale)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(sale, dest);
        }
        // Any unknown fields captured when this item was read are written here, after all known
        // fields. A round trip keeps them, but their original position in the stream is not kept.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes an IAPItem from the current body. It merges into instance when one is passed and
    /// creates one otherwise. The loop ends when ReadFieldHeader returns 0 at the end of the body.
    /// If a scalar field appears more than once, each occurrence overwrites the last, so the final
    /// one wins. The result is never null, because the block after the loop creates an object even
    /// for an empty body.
    /// </summary>
    private static protocolMap.PRT_REQ_IAP_ARG.IAPItem Read(protocolMap.PRT_REQ_IAP_ARG.IAPItem instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                // The object is created on the first field seen and passed to NoteObject before
                // any value is stored, so the reader's object tracking knows it from the start.
                // The same block repeats in every branch because any field may arrive first.
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                string id = source.ReadString();
                // A null string leaves the current Id unchanged instead of clearing it.
                if (id != null)
                {
                    instance.Id = id;
                }
            }
            else if (field == 2)
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // When merging into an existing instance, Amount, Free and Vp are replaced only if
                // their field is present. Because the writer leaves out zeros, an old nonzero
                // value survives a zero that was never sent.
                long amount = source.ReadInt64();
                instance.Amount = amount;
            }
            else if (field == 3)
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.Free = intValue;
            }
            else if (field == 4)
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.Vp = intValue;
            }
            else if (field == 5)
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                bool sale = source.ReadBoolean();
                instance.Sale = sale;
            }
            else
            {
                if (instance == null)
                {
                    protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field numbers not handled above, such as 6 or higher, are not skipped. They are
                // stored in the item's extension data, which Write appends again later.
                source.AppendExtensionData(instance);
            }
        }
        // This branch runs only when the body held no fields at all, for example a zero-length
        // sub-item. It guarantees the caller receives an object rather than null.
        if (instance == null)
        {
            protocolMap.PRT_REQ_IAP_ARG.IAPItem created = new protocolMap.PRT_REQ_IAP_ARG.IAPItem();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes field 1 once per GameTypeData, in list order, each as its own length-delimited
    /// sub-message. A null list and an empty list both write no field 1, so they look the same on
    /// the wire.
    /// </summary>
    private static void Write(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG), instance.GetType());
        }
        global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> gameTypeDatas = instance.GameTypeDatas;
        if (gameTypeDatas != null)
        {
            int index = 0;
            while (index < gameTypeDatas.Count)
            {
                protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData item = gameTypeDatas[index];
                // Repeated messages are not packed: every element gets its own 0x0A tag. Three
                // entries therefore produce three tag, length and body groups.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem marks where the element body begins, the nested Write fills it, and
                // EndSubItem writes the body length. The three calls must stay paired in this
                // order, or the length prefix no longer matches the body.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Overload resolution sends this call to the GameTypeData writer further down.
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                index++;
            }
        }
        // Unknown fields captured on read are written after the list, so a round trip keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the update message. Each run of consecutive field-1 entries is decoded by the inner
    /// do-while, and any other field number goes to extension data. The instance is created lazily
    /// and never returned null.
    /// </summary>
    private static protocolMap.PRT_ROBOT_CMD_UPDATE_ARG Read(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData> gameTypeDatas = instance.GameTypeDatas;
                if (gameTypeDatas == null)
                {
                    gameTypeDatas = new global::System.Collections.Generic.List<protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData>();
                }
                // The field number is saved so that TryReadFieldHeader takes the next header only
                // if it repeats this same field. Consecutive entries, such as three field-1
                // sub-messages in a row, are read in one pass, and a different header is left for
                // the outer loop.
                int fieldNumber = source.FieldNumber;
                do
                {
                    // StartSubItem reads the length prefix and limits the reader to that one
                    // element, so the nested Read stops at the element's end. EndSubItem then
                    // checks that the body was fully consumed and restores the outer limit.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Null is passed, so the element reader creates a new GameTypeData for each
                    // entry instead of merging entries into one object.
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData item = Read((protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Elements are appended in stream order. Entries separated by other fields
                    // re-enter this branch and are appended after those already read.
                    gameTypeDatas.Add(item);
                } while (source.TryReadFieldHeader(fieldNumber));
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
    /// <summary>
    /// Writes GameType, TotalPlayerNum and TotalMachineNum as fields 1 to 3 without checking for
    /// defaults, so zeros are encoded too. An element with all three at 0 becomes the six bytes
    /// 0x08 0x00 0x10 0x00 0x18 0x00.
    /// </summary>
    private static void Write(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData), instance.GetType());
        }
        // Every count is a signed 32-bit varint. A negative count would be sign-extended to ten
        // bytes, while counts from 0 to 127 take one byte.
        int gameType = instance.GameType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(gameType, dest);
        int totalPlayerNum = instance.TotalPlayerNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(totalPlayerNum, dest);
        int totalMachineNum = instance.TotalMachineNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(totalMachineNum, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirror of the writer above. Fields 1 to 3 set GameType, TotalPlayerNum and TotalMachineNum,
    /// and any other field number goes to extension data. Because the writer always emits all
    /// three, a body produced by it sets every property, even when the value is zero.
    /// </summary>
    private static protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData Read(protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.GameType = intValue;
            }
            else if (field == 2)
            {
                if (instance == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.TotalPlayerNum = intValue;
            }
            else if (field == 3)
            {
                if (instance == null)
                {
                    protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.TotalMachineNum = intValue;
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
        // Covers an element whose sub-item body is empty. It still yields an object, so the list
        // reader never adds null.
        if (instance == null)
        {
            protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData created = new protocolMap.PRT_ROBOT_CMD_UPDATE_ARG.GameTypeData();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes ResultSelLR as field 1 and ResultWinMoney as field 2 with no zero check. A zero value
    /// still produces its tag and a one-byte varint, so the smallest body is 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(protocolMap.PRT_SM_BBS_ARG instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_SM_BBS_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SM_BBS_ARG), instance.GetType());
        }
        int resultSelLR = instance.ResultSelLR;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(resultSelLR, dest);
        // ResultWinMoney is unsigned 64-bit and goes through WriteUInt64 without sign conversion.
        // Values above long.MaxValue keep their full range: ulong.MaxValue encodes as nine 0xFF
        // bytes and a final 0x01.
        ulong resultWinMoney = instance.ResultWinMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(resultWinMoney, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes fields 1 and 2 into ResultSelLR and ResultWinMoney. Any other field number is kept
    /// as extension data, and an empty body still returns a new object.
    /// </summary>
    private static protocolMap.PRT_SM_BBS_ARG Read(protocolMap.PRT_SM_BBS_ARG instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SM_BBS_ARG created = new protocolMap.PRT_SM_BBS_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int resultSelLR = source.ReadInt32();
                instance.ResultSelLR = resultSelLR;
            }
            else if (field == 2)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SM_BBS_ARG created = new protocolMap.PRT_SM_BBS_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // ReadUInt64 matches the writer's unsigned encoding, so ResultWinMoney round-trips
                // unchanged even above long.MaxValue.
                ulong resultWinMoney = source.ReadUInt64();
                instance.ResultWinMoney = resultWinMoney;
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
    /// <summary>
    /// RewardMoney in field 1 is always written, even when zero, while fields 2 to 6 are skipped at
    /// zero. An instance with every value at zero therefore encodes as just 0x08 0x00.
    /// </summary>
    private static void Write(protocolMap.PRT_SPIN1_ARG instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_SPIN1_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN1_ARG), instance.GetType());
        }
        ulong rewardMoney = instance.RewardMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(rewardMoney, dest);
        ulong rawID = instance.RawID;
        // RawID is unsigned and written only when nonzero, after tag 0x10.
        if (rawID != 0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(rawID, dest);
        }
        int rewardEffType = instance.RewardEffType;
        if (rewardEffType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(rewardEffType, dest);
        }
        int rewardEffExtValue = instance.RewardEffExtValue;
        if (rewardEffExtValue != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(rewardEffExtValue, dest);
        }
        int jokerPos = instance.JokerPos;
        // JokerPos is left out when zero, so a reader cannot tell position 0 from a missing field.
        if (jokerPos != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(jokerPos, dest);
        }
        uint resultAnnoID = instance.ResultAnnoID;
        // ResultAnnoID is unsigned 32-bit and written with WriteUInt32. Values above int.MaxValue
        // take at most five bytes, with no sign extension.
        if (resultAnnoID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(resultAnnoID, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes fields 1 to 6 of the spin result using the same numbering as the writer above. Any
    /// other number goes to extension data. When an existing instance is passed, a property whose
    /// field was left out as zero keeps its old value rather than being reset.
    /// </summary>
    private static protocolMap.PRT_SPIN1_ARG Read(protocolMap.PRT_SPIN1_ARG instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                ulong ulongValue = source.ReadUInt64();
                instance.RewardMoney = ulongValue;
            }
            else if (field == 2)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                ulong ulongValue = source.ReadUInt64();
                instance.RawID = ulongValue;
            }
            else if (field == 3)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.RewardEffType = intValue;
            }
            else if (field == 4)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.RewardEffExtValue = intValue;
            }
            else if (field == 5)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.JokerPos = intValue;
            }
            else if (field == 6)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // ReadUInt32 matches WriteUInt32 on the writer side, so large ResultAnnoID values
                // keep their unsigned meaning.
                uint resultAnnoID = source.ReadUInt32();
                instance.ResultAnnoID = resultAnnoID;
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
        // An empty body still produces a new instance, so callers never get null back.
        if (instance == null)
        {
            protocolMap.PRT_SPIN1_ARG created = new protocolMap.PRT_SPIN1_ARG();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes the single result field as field 1 every time, so even a zero result produces the two
    /// bytes 0x08 0x00 before any extension data.
    /// </summary>
    private static void Write(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG), instance.GetType());
        }
        int result = instance.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads result from field 1 and keeps any other field as extension data. Because the writer
    /// always sends field 1, a body from it always sets result.
    /// </summary>
    private static protocolMap.PRT_SPIN1_ERROR_RESULT_ARG Read(protocolMap.PRT_SPIN1_ERROR_RESULT_ARG instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN1_ERROR_RESULT_ARG created = new protocolMap.PRT_SPIN1_ERROR_RESULT_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int result = source.ReadInt32();
                instance.result = result;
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
    /// <summary>
    /// Writes the reward block list as repeated field 1 sub-messages, then the scalar fields 2 to
    /// 7, each skipped when zero, then any extension data. Field numbers are written in ascending
    /// order, and a reader handles them in any order.
    /// </summary>
    private static void Write(protocolMap.PRT_SPIN2_ARG instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_SPIN2_ARG))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN2_ARG), instance.GetType());
        }
        global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData> rewardBlockIndexDatas = instance.RewardBlockIndexDatas;
        if (rewardBlockIndexDatas != null)
        {
            int index = 0;
            while (index < rewardBlockIndexDatas.Count)
            {
                protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData item = rewardBlockIndexDatas[index];
                // Each reward block gets its own 0x0A tag and length prefix. The elements are not
                // packed together.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Overload resolution sends this call to the CRewardBlockIndexData writer at the
                // end of this class. That writer leaves out zero fields, so a block whose values
                // are all zero encodes as an empty body of length 0.
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                index++;
            }
        }
        int rewardEffType = instance.RewardEffType;
        if (rewardEffType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(rewardEffType, dest);
        }
        int rewardEffExtValue = instance.RewardEffExtValue;
        if (rewardEffExtValue != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(rewardEffExtValue, dest);
        }
        uint resultAnnoID = instance.ResultAnnoID;
        if (resultAnnoID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(resultAnnoID, dest);
        }
        ulong extMoney = instance.ExtMoney;
        // ExtMoney is unsigned 64-bit, and the literal 0 is promoted to ulong for the comparison.
        if (extMoney != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(extMoney, dest);
        }
        // The right hit index is field 6 and the left hit index is field 7. An index of 0 is left
        // out, so to a reader it looks the same as a missing field.
        int resultBetBlockHitIndexR = instance.ResultBetBlockHitIndexR;
        if (resultBetBlockHitIndexR != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(resultBetBlockHitIndexR, dest);
        }
        int resultBetBlockHitIndexL = instance.ResultBetBlockHitIndexL;
        if (resultBetBlockHitIndexL != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(resultBetBlockHitIndexL, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes the spin result. Field 1 collects reward block sub-messages in runs, fields 2 to 7
    /// set the scalar properties, and any other field number goes to extension data. When merging
    /// into an existing instance, scalars whose fields were left out as zero keep their previous
    /// values.
    /// </summary>
    private static protocolMap.PRT_SPIN2_ARG Read(protocolMap.PRT_SPIN2_ARG instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData> rewardBlockIndexDatas = instance.RewardBlockIndexDatas;
                if (rewardBlockIndexDatas == null)
                {
                    rewardBlockIndexDatas = new global::System.Collections.Generic.List<protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData>();
                }
                // Despite its name, intValue holds the current field number (1), not a decoded
                // value. TryReadFieldHeader uses it to continue only while the next header repeats
                // field 1.
                int intValue = source.FieldNumber;
                do
                {
                    // The sub-item token limits the element reader to one block's bytes.
                    // EndSubItem must run before the next header is tried, so the outer position
                    // is restored.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData item = Read((protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    rewardBlockIndexDatas.Add(item);
                } while (source.TryReadFieldHeader(intValue));
            }
            else if (field == 2)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.RewardEffType = intValue;
            }
            else if (field == 3)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.RewardEffExtValue = intValue;
            }
            else if (field == 4)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                uint resultAnnoID = source.ReadUInt32();
                instance.ResultAnnoID = resultAnnoID;
            }
            else if (field == 5)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                ulong extMoney = source.ReadUInt64();
                instance.ExtMoney = extMoney;
            }
            else if (field == 6)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.ResultBetBlockHitIndexR = intValue;
            }
            else if (field == 7)
            {
                if (instance == null)
                {
                    protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                int intValue = source.ReadInt32();
                instance.ResultBetBlockHitIndexL = intValue;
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
        // Reached when the body had no fields at all. It guarantees a non-null result.
        if (instance == null)
        {
            protocolMap.PRT_SPIN2_ARG created = new protocolMap.PRT_SPIN2_ARG();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes one reward block as fields 1 to 3, each skipped at zero. A block with BlockIndex 2,
    /// Money 0 and V3 0 has the body 0x08 0x02, so the caller's EndSubItem records a length of 2
    /// after the 0x0A tag.
    /// </summary>
    private static void Write(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_SPIN2_ARG.CRewardBlockIndexData), instance.GetType());
        }
        int blockIndex = instance.BlockIndex;
        if (blockIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(blockIndex, dest);
        }
        // Money is an unsigned 64-bit varint. A large amount takes up to ten bytes.
        ulong money = instance.Money;
        if (money != 0UL)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt64(money, dest);
        }
        int v3 = instance.V3;
        if (v3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(v3, dest);
        }
        // Any unknown fields stored on the block are written after fields 1 to 3, inside the same
        // length-prefixed body.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
