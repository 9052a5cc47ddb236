/*
 * Encodes and decodes a set of protocol message types with protobuf-net's ProtoWriter and
 * ProtoReader: the event client definition with its buttons and key/value entries, fever levels,
 * bonus grants, leaderboard requests, an odds-pattern query and world fill-rate settings. Each
 * Write method first checks the exact runtime type. It then emits field headers and values in
 * field-number order and ends by appending any extension data the object holds. Each Read method
 * loops over field headers until the reader reports zero, creates its target object only when
 * needed, and registers that object with the reader. Nested messages are framed by
 * StartSubItem/EndSubItem pairs, and the overloads call one another by the nested type:
 * CClientDefine reads CBtnDefine entries, which read CExtValue entries. Unknown field numbers are
 * kept as extension data on read and written back on write, so such fields survive a round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
    /// <summary>
    /// Fills value from the current message, or from a new CClientDefine when value is null. Field
    /// 1 is the PicBG string, field 2 holds repeated button definitions, and any other field is
    /// stored as extension data. Passing an existing instance merges into it, so fields absent from
    /// the input keep their earlier values.
    /// </summary>
    private static protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine Read(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine value, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the current sub-message or stream, which ends
        // the loop; zero is never a valid field number.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The instance is created only when a field actually arrives.
                    if (value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine();
                        // NoteObject registers the new object with the reader right after
                        // construction, before any of its fields are read.
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    // A repeated field 1 overwrites PicBG each time, so the last occurrence in the
                    // stream wins.
                    string picBG = source.ReadString();
                    if (picBG != null)
                    {
                        value.PicBG = picBG;
                    }

                    break;
                }
                case 2:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    // Entries are added to the list already held in BtnDefines, so reading into an
                    // existing instance appends to its current buttons instead of replacing them.
                    System.Collections.Generic.List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine> btnDefines = value.BtnDefines;
                    if (btnDefines == null)
                    {
                        btnDefines = new System.Collections.Generic.List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine>();
                    }

                    // The field number is kept so the do/while can keep consuming adjacent entries
                    // with the same number. For example, three consecutive field-2 entries are
                    // read in one pass, while an entry separated from them by another field comes
                    // back through the outer switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each button is a length-delimited nested message. StartSubItem limits
                        // the reader to its bytes, and EndSubItem must get the same token to
                        // return to the outer message position.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes the CBtnDefine overload build a fresh instance for
                        // every entry.
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine item = Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine)null, source);
                        ProtoReader.EndSubItem(token, source);
                        btnDefines.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    // Unrecognized fields are kept on the object instead of being dropped, so a
                    // later Write can emit them again.
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }

        // An empty message with no fields at all still yields a new default instance rather than
        // null.
        if (value == null)
        {
            protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine();
            ProtoReader.NoteObject(created, source);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes a button definition: the title as field 1, each ext entry as a nested field-2
    /// message, then any stored extension data. value must be non-null, because GetType is called
    /// on it first.
    /// </summary>
    private static void Write(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine value, ProtoWriter dest)
    {
        // Only the exact CBtnDefine type is accepted; a derived instance is rejected through
        // ThrowUnexpectedSubtype instead of being written as the base type.
        if (value.GetType() != typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine), value.GetType());
        }

        string title = value.Title;
        if (title != null)
        {
            // Both null and empty titles are omitted. A reader then sees no field 1 and leaves
            // Title at whatever the receiving instance already holds.
            if (!(title == ""))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(title, dest);
            }
        }

        System.Collections.Generic.List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue> extValues = value.ExtValues;
        if (extValues != null)
        {
            // One field-2 record is written per list element, in list order; a null or empty list
            // writes nothing.
            foreach (protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue item in extValues)
            {
                // Field 2 with WireType.String encodes as header byte (2 << 3) | 2 = 18, followed
                // by the length prefix that StartSubItem and EndSubItem produce around the nested
                // entry.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        // Extension data captured by an earlier Read is emitted last, after all known fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a button definition into value, creating one on the first field if value is null.
    /// Field 1 sets Title, field 2 appends nested CExtValue entries, and other fields become
    /// extension data.
    /// </summary>
    private static protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine Read(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    string title = source.ReadString();
                    if (title != null)
                    {
                        value.Title = title;
                    }

                    break;
                }
                case 2:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    // As with the buttons above, entries are appended to the list already on the
                    // instance, so merging into an existing object extends its ExtValues.
                    System.Collections.Generic.List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue> extValues = value.ExtValues;
                    if (extValues == null)
                    {
                        extValues = new System.Collections.Generic.List<protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue>();
                    }

                    // Adjacent field-2 entries are consumed here in one run; non-adjacent ones
                    // reach this case again through the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each entry is decoded by the CExtValue overload from a null start, so
                        // every list element is a distinct object.
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue item = Read((protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue)null, source);
                        ProtoReader.EndSubItem(token, source);
                        extValues.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    source.AppendExtensionData(value);
                    break;
                }
            }
        }

        // A button with no fields in the input still comes back as a new default instance.
        if (value == null)
        {
            protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine();
            ProtoReader.NoteObject(created, source);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes one key/value pair as string fields 1 and 2, followed by extension data.
    /// </summary>
    private static void Write(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue), value.GetType());
        }

        string key = value.key;
        // Unlike Title and Action, key and value are skipped only when null. An empty string is
        // still written, as header 10 for field 1 followed by a zero length byte.
        if (key != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(key, dest);
        }

        string text = value.value;
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }

        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a key/value entry: field 1 sets key and field 2 sets value, with the last occurrence
    /// of either winning.
    /// </summary>
    private static protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue Read(protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    string text = source.ReadString();
                    if (text != null)
                    {
                        value.key = text;
                    }

                    break;
                }
                case 2:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    string valueText = source.ReadString();
                    if (valueText != null)
                    {
                        value.value = valueText;
                    }

                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    // Any field other than 1 or 2 is kept as extension data and written back by
                    // the CExtValue Write overload.
                    source.AppendExtensionData(value);
                    break;
                }
            }
        }

        if (value == null)
        {
            protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue created = new protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue();
            ProtoReader.NoteObject(created, source);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes the three fever levels as varint fields 1 to 3, each one written even when zero.
    /// </summary>
    private static void Write(protocolMap.PRT_FEVER_LEVEL_ARG value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(protocolMap.PRT_FEVER_LEVEL_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_FEVER_LEVEL_ARG), value.GetType());
        }

        int fever = value.Fever1;
        // For example, Fever1 = 0 still costs two bytes, header 8 and value 0. A negative level
        // takes a ten-byte varint, as is standard for int32 in protobuf.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fever, dest);
        int fever2 = value.Fever2;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fever2, dest);
        int fever3 = value.Fever3;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fever3, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads fever levels into value. Each of fields 1 to 3 is a plain int32 assignment, so a field
    /// missing from the input leaves the current level (zero on a new instance) in place.
    /// </summary>
    private static protocolMap.PRT_FEVER_LEVEL_ARG Read(protocolMap.PRT_FEVER_LEVEL_ARG value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // intValue is shared by the three int cases and only carries the ReadInt32 result to
            // its property within one case.
            int intValue;
            switch (field)
            {
                case 1:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_FEVER_LEVEL_ARG created = new protocolMap.PRT_FEVER_LEVEL_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    intValue = source.ReadInt32();
                    value.Fever1 = intValue;
                    break;
                }
                case 2:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_FEVER_LEVEL_ARG created = new protocolMap.PRT_FEVER_LEVEL_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    intValue = source.ReadInt32();
                    value.Fever2 = intValue;
                    break;
                }
                case 3:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_FEVER_LEVEL_ARG created = new protocolMap.PRT_FEVER_LEVEL_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    intValue = source.ReadInt32();
                    value.Fever3 = intValue;
                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_FEVER_LEVEL_ARG created = new protocolMap.PRT_FEVER_LEVEL_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    source.AppendExtensionData(value);
                    break;
                }
            }
        }

        if (value == null)
        {
            protocolMap.PRT_FEVER_LEVEL_ARG created = new protocolMap.PRT_FEVER_LEVEL_ARG();
            ProtoReader.NoteObject(created, source);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes the bonus type as field 1, the amount as field 2 and a non-empty action string as
    /// field 3, then extension data.
    /// </summary>
    private static void Write(protocolMap.PRT_GET_BONUS_ARG value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(protocolMap.PRT_GET_BONUS_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_GET_BONUS_ARG), value.GetType());
        }

        protocolMap.BonusType type = value.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The enum is mapped member by member to a wire number instead of casting its underlying
        // value; for example, BT_GM is written as 5. Any other value reaches ThrowEnumException
        // after the field-1 header has already been written.
        switch (type)
        {
            case protocolMap.BonusType.BT_BET_RESULT:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolMap.BonusType.BT_TASK_COMPLETE:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case protocolMap.BonusType.BT_FRIEND_INVITE:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case protocolMap.BonusType.BT_SYSTEM_COMPENSATION:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case protocolMap.BonusType.BT_GM:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case protocolMap.BonusType.BT_LOGOUT_RETURN:
                ProtoWriter.WriteInt32(6, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, type);
                break;
        }

        // Money is always written, zero included, as a 64-bit varint; a negative amount takes ten
        // bytes.
        long money = value.Money;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(money, dest);
        string action = value.Action;
        if (action != null)
        {
            // Action is omitted when null or empty, the same rule as Title in the button writer.
            if (!(action == ""))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(action, dest);
            }
        }

        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a bonus grant. Field 1 is decoded through the inverse of Write's enum table, field 2
    /// is the amount and field 3 the action.
    /// </summary>
    private static protocolMap.PRT_GET_BONUS_ARG Read(protocolMap.PRT_GET_BONUS_ARG value, ProtoReader source)
    {
        // bonusType starts at the enum's default and changes only for a recognized wire number,
        // since the default branch goes to ThrowEnumException.
        protocolMap.BonusType bonusType = default(protocolMap.BonusType);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    int rawType = source.ReadInt32();
                    // For example, a wire value of 2 becomes BT_TASK_COMPLETE, while 0 or 7 falls
                    // to the default branch.
                    switch (rawType)
                    {
                        case 1:
                            bonusType = protocolMap.BonusType.BT_BET_RESULT;
                            break;
                        case 2:
                            bonusType = protocolMap.BonusType.BT_TASK_COMPLETE;
                            break;
                        case 3:
                            bonusType = protocolMap.BonusType.BT_FRIEND_INVITE;
                            break;
                        case 4:
                            bonusType = protocolMap.BonusType.BT_SYSTEM_COMPENSATION;
                            break;
                        case 5:
                            bonusType = protocolMap.BonusType.BT_GM;
                            break;
                        case 6:
                            bonusType = protocolMap.BonusType.BT_LOGOUT_RETURN;
                            break;
                        default:
                            source.ThrowEnumException(typeof(protocolMap.BonusType), rawType);
                            break;
                    }

                    value.Type = bonusType;
                    break;
                }
                case 2:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    // ReadInt64 takes the full signed range, which matches WriteInt64 on the
                    // writing side.
                    long money = source.ReadInt64();
                    value.Money = money;
                    break;
                }
                case 3:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    string text = source.ReadString();
                    if (text != null)
                    {
                        value.Action = text;
                    }

                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    source.AppendExtensionData(value);
                    break;
                }
            }
        }

        if (value == null)
        {
            protocolMap.PRT_GET_BONUS_ARG created = new protocolMap.PRT_GET_BONUS_ARG();
            ProtoReader.NoteObject(created, source);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes the leaderboard kind as field 1, each row as a nested field-2 message encoded by the
    /// LeaderBoardItem overload, and RemainTime as field 3 only when it is non-zero.
    /// </summary>
    private static void Write(protocolMap.PRT_GET_LEADERBOARD_ARG value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(protocolMap.PRT_GET_LEADERBOARD_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_GET_LEADERBOARD_ARG), value.GetType());
        }

        protocolMap.LeaderBoardType type = value.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The table matches the one in Read below: LB_TOP_WINNER is 1 through LB_MONTH_CHART as 6.
        // Any other value reaches ThrowEnumException after the field-1 header is written.
        switch (type)
        {
            case protocolMap.LeaderBoardType.LB_TOP_WINNER:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case protocolMap.LeaderBoardType.LB_THE_RICHEST:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case protocolMap.LeaderBoardType.LB_FRIEND:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case protocolMap.LeaderBoardType.LB_DAY_CHART:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case protocolMap.LeaderBoardType.LB_WEEK_CHART:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case protocolMap.LeaderBoardType.LB_MONTH_CHART:
                ProtoWriter.WriteInt32(6, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, type);
                break;
        }

        System.Collections.Generic.List<protocolMap.LeaderBoardItem> items = value.Items;
        if (items != null)
        {
            // Rows are written in list order, so Read rebuilds them in the same order.
            foreach (protocolMap.LeaderBoardItem item in items)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }

        uint remainTime = value.RemainTime;
        // Zero counts as unset and is omitted. For example, RemainTime = 300 is written as header
        // 24 followed by the varint bytes 0xAC 0x02.
        if (remainTime != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(remainTime, dest);
        }

        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a leaderboard message. If field 3 is absent, which is what Write produces for zero,
    /// RemainTime keeps its current value.
    /// </summary>
    private static protocolMap.PRT_GET_LEADERBOARD_ARG Read(protocolMap.PRT_GET_LEADERBOARD_ARG value, ProtoReader source)
    {
        // Declared outside the loop; each field-1 occurrence assigns value.Type, so the last one
        // decides the result.
        protocolMap.LeaderBoardType type = default(protocolMap.LeaderBoardType);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_GET_LEADERBOARD_ARG created = new protocolMap.PRT_GET_LEADERBOARD_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    int rawType = source.ReadInt32();
                    switch (rawType)
                    {
                        case 1:
                            type = protocolMap.LeaderBoardType.LB_TOP_WINNER;
                            break;
                        case 2:
                            type = protocolMap.LeaderBoardType.LB_THE_RICHEST;
                            break;
                        case 3:
                            type = protocolMap.LeaderBoardType.LB_FRIEND;
                            break;
                        case 4:
                            type = protocolMap.LeaderBoardType.LB_DAY_CHART;
                            break;
                        case 5:
                            type = protocolMap.LeaderBoardType.LB_WEEK_CHART;
                            break;
                        case 6:
                            type = protocolMap.LeaderBoardType.LB_MONTH_CHART;
                            break;
                        default:
                            source.ThrowEnumException(typeof(protocolMap.LeaderBoardType), rawType);
                            break;
                    }

                    value.Type = type;
                    break;
                }
                case 2:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_GET_LEADERBOARD_ARG created = new protocolMap.PRT_GET_LEADERBOARD_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    // Rows are appended to the Items list already on the instance, so reading into
                    // an existing object adds to its rows.
                    System.Collections.Generic.List<protocolMap.LeaderBoardItem> items = value.Items;
                    if (items == null)
                    {
                        items = new System.Collections.Generic.List<protocolMap.LeaderBoardItem>();
                    }

                    // Consecutive field-2 rows are consumed in one run, using the same pattern as
                    // the button and ext-value lists.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each row starts from null, so the LeaderBoardItem overload builds a new
                        // object per entry.
                        protocolMap.LeaderBoardItem item = Read((protocolMap.LeaderBoardItem)null, source);
                        ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_GET_LEADERBOARD_ARG created = new protocolMap.PRT_GET_LEADERBOARD_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    // Read as an unsigned varint to match WriteUInt32 on the writing side.
                    uint remainTime = source.ReadUInt32();
                    value.RemainTime = remainTime;
                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_GET_LEADERBOARD_ARG created = new protocolMap.PRT_GET_LEADERBOARD_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    source.AppendExtensionData(value);
                    break;
                }
            }
        }

        if (value == null)
        {
            protocolMap.PRT_GET_LEADERBOARD_ARG created = new protocolMap.PRT_GET_LEADERBOARD_ARG();
            ProtoReader.NoteObject(created, source);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes RawID as an unsigned 64-bit varint in field 1, always, even when zero, followed by
    /// extension data.
    /// </summary>
    private static void Write(protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG), value.GetType());
        }

        ulong rawID = value.RawID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(rawID, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads RawID from field 1, and every other field becomes extension data. An empty input gives
    /// a new instance with the default RawID.
    /// </summary>
    private static protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG Read(protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG created = new protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    ulong rawID = source.ReadUInt64();
                    value.RawID = rawID;
                    break;
                }
                default:
                {
                    if (value == null)
                    {
                        protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG created = new protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    source.AppendExtensionData(value);
                    break;
                }
            }
        }

        if (value == null)
        {
            protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG created = new protocolMap.PRT_GM_GET_ODDS_PATTERN_ARG();
            ProtoReader.NoteObject(created, source);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes seven float rates as Fixed32 fields 1 to 7, in field order, with each one always
    /// present. Every message therefore carries at least 35 bytes: a one-byte header plus four
    /// value bytes for each field.
    /// </summary>
    private static void Write(protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG), value.GetType());
        }

        float rate = value.rate;
        // Fixed32 stores the float's four IEEE 754 bytes directly, so a value such as 0.5
        // round-trips exactly and a zero rate still takes four bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rate, dest);
        float rateBigJP = value.rateBigJP;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rateBigJP, dest);
        float rateSmallJP = value.rateSmallJP;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rateSmallJP, dest);
        float rateByBet = value.rateByBet;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rateByBet, dest);
        float rateFever = value.rateFever;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rateFever, dest);
        float rateMachine = value.rateMachine;
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(rateMachine, dest);
        float ratePersonal = value.ratePersonal;
        ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(ratePersonal, dest);
        // Extension data is appended after the seven known fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
