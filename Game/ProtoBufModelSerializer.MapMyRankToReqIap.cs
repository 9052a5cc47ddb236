public sealed partial class ProtoBufModelSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Encodes a PRT_MY_RANK_ARG as protobuf fields 1 to 4 in ascending order, then writes out any
  /// unknown fields kept from an earlier read. The caller supplies a ProtoWriter already positioned
  /// for this message.
  /// </summary>
  private static void Write(global::protocolMap.PRT_MY_RANK_ARG instance, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted. A derived instance throws here, because its extra members
    // would have no field numbers in this layout.
    if(instance.GetType() != typeof(global::protocolMap.PRT_MY_RANK_ARG)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_MY_RANK_ARG), instance.GetType());
    {
      global::protocolMap.LeaderBoardType tmp = instance.Type;
      // Field 1 gets no default check, so it is emitted even for the zero-valued enum member,
      // unlike the optional fields below.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      // Each listed member is written as its own integer value, so the wire carries the numeric
      // enum value. Any other value, such as an unlisted integer cast to the enum, falls to the
      // default branch.
      switch(tmp)
      {
        case global::protocolMap.LeaderBoardType.LBT_WEEKLY_GRAND: ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.LBT_WEEKLY_GRAND, dest); break;
        case global::protocolMap.LeaderBoardType.LBT_WEEKLY_FORTUNE: ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.LBT_WEEKLY_FORTUNE, dest); break;
        case global::protocolMap.LeaderBoardType.LBT_WEEKLY_BATTLE: ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.LBT_WEEKLY_BATTLE, dest); break;
        case global::protocolMap.LeaderBoardType.LBT_MONTHLY_GRAND: ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.LBT_MONTHLY_GRAND, dest); break;
        case global::protocolMap.LeaderBoardType.LBT_MONTHLY_FORTUNE: ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.LBT_MONTHLY_FORTUNE, dest); break;
        case global::protocolMap.LeaderBoardType.LBT_MONTHLY_BATTLE: ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.LeaderBoardType.LBT_MONTHLY_BATTLE, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
      }
    }
    {
      uint tmp = instance.Rank;
      // Zero is the protobuf default and is skipped. For Rank 300 the output is header 0x10 (field
      // 2 shifted left by three, wire type 0) followed by the varint bytes 0xAC 0x02.
      if(tmp != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
      }
    }
    {
      global::protocolMap.LeaderBoardItem data = instance.Data;
      if (data != null) {
        // Wire type String marks a length-delimited block. The length for the nested message is
        // settled by EndSubItem with the token StartSubItem returned, so the two calls must stay
        // paired around the inner Write.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data, dest);
        // This resolves to the LeaderBoardItem overload of Write by argument type. A null Data
        // skips field 3 entirely, so no empty sub-message is produced.
        Write(data, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    {
      bool tmp = instance.HaveBonus;
      // Only true is written, because false is the default; a reader that sees no field 4 keeps
      // whatever value it already holds.
      if(tmp) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
      }
    }
    // Writes back the fields that Read stored with AppendExtensionData, so field numbers this code
    // does not know survive a read-then-write round trip. They come after the known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes fields into instance, or into a new object created on the first field if instance is
  /// null, and returns whichever object was filled. Fields may arrive in any order, and a repeated
  /// scalar field overwrites the earlier value.
  /// </summary>
  private static global::protocolMap.PRT_MY_RANK_ARG Read(global::protocolMap.PRT_MY_RANK_ARG instance, ProtoBuf.ProtoReader source)
  {
    int field;
    // Declared outside the loop and reused each time field 1 is seen.
    global::protocolMap.LeaderBoardType tmp = default(global::protocolMap.LeaderBoardType);
    // ReadFieldHeader returns zero at the end of this message or sub-item, which ends the loop.
    while((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // NoteObject registers the new object with the reader before its fields are filled. The
          // same lazy creation repeats in every case, so whichever field comes first creates the
          // object.
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_MY_RANK_ARG(), source);
          int raw = source.ReadInt32();
          // Only the six known enum values are accepted. Any other integer, for example 99, goes
          // to ThrowEnumException instead of being stored.
          switch (raw)
          {
            case (int)global::protocolMap.LeaderBoardType.LBT_WEEKLY_GRAND: tmp = global::protocolMap.LeaderBoardType.LBT_WEEKLY_GRAND; break;
            case (int)global::protocolMap.LeaderBoardType.LBT_WEEKLY_FORTUNE: tmp = global::protocolMap.LeaderBoardType.LBT_WEEKLY_FORTUNE; break;
            case (int)global::protocolMap.LeaderBoardType.LBT_WEEKLY_BATTLE: tmp = global::protocolMap.LeaderBoardType.LBT_WEEKLY_BATTLE; break;
            case (int)global::protocolMap.LeaderBoardType.LBT_MONTHLY_GRAND: tmp = global::protocolMap.LeaderBoardType.LBT_MONTHLY_GRAND; break;
            case (int)global::protocolMap.LeaderBoardType.LBT_MONTHLY_FORTUNE: tmp = global::protocolMap.LeaderBoardType.LBT_MONTHLY_FORTUNE; break;
            case (int)global::protocolMap.LeaderBoardType.LBT_MONTHLY_BATTLE: tmp = global::protocolMap.LeaderBoardType.LBT_MONTHLY_BATTLE; break;
            default: source.ThrowEnumException(typeof(global::protocolMap.LeaderBoardType), raw); break;
          }
          instance.Type = tmp;
          break;
        case 2:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_MY_RANK_ARG(), source);
          {
            uint rank = source.ReadUInt32();
            instance.Rank = rank;
          }
          break;
        case 3:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_MY_RANK_ARG(), source);
          // Passing the existing Data lets the nested Read merge new fields into it rather than
          // start over. The token from StartSubItem bounds that read to the sub-message's length.
          global::protocolMap.LeaderBoardItem subItem = instance.Data;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
          global::protocolMap.LeaderBoardItem newSubItem = Read(subItem, source);
          ProtoBuf.ProtoReader.EndSubItem(token, source);
          // Data is replaced only when the nested read yields an object, so an existing value is
          // never set to null here.
          if (newSubItem != null) instance.Data = newSubItem;
          break;
        case 4:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_MY_RANK_ARG(), source);
          {
            bool haveBonus = source.ReadBoolean();
            instance.HaveBonus = haveBonus;
          }
          break;
        default:
          // Unrecognised field numbers are kept as extension data on the instance rather than
          // dropped; the matching Write sends them out again.
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_MY_RANK_ARG(), source);
          source.AppendExtensionData(instance);
          break;
      }
    }
    // An empty message has no field headers, so this still produces a default object instead of
    // returning null.
    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_MY_RANK_ARG(), source);
    return instance;
  }
  /// <summary>
  /// Writes the int Type as field 1 every time, then one length-delimited field 2 for each OHDatas
  /// element.
  /// </summary>
  private static void Write(global::protocolMap.PRT_OPEN_HISTORY_ARG instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::protocolMap.PRT_OPEN_HISTORY_ARG)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_OPEN_HISTORY_ARG), instance.GetType());
    {
      // There is no zero check, so a Type of 0 still costs two bytes: header 0x08 and value 0x00.
      int tmp = instance.Type;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
    }
    {
      global::System.Collections.Generic.List<global::protocol.OpenHistoryData> list = instance.OHDatas;
      // A null list writes nothing. Each element gets its own field 2 header, so a list of three
      // items produces three separate sub-messages rather than one packed block.
      if(list != null) {
        foreach (global::protocol.OpenHistoryData item in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          // Calls the OpenHistoryData overload of Write for each element, bracketed by its own
          // sub-item token.
          Write(item, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  private static global::protocolMap.PRT_OPEN_HISTORY_ARG Read(global::protocolMap.PRT_OPEN_HISTORY_ARG instance, ProtoBuf.ProtoReader source)
  {
    int field;
    while((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_OPEN_HISTORY_ARG(), source);
          {
            int tmp = source.ReadInt32();
            instance.Type = tmp;
          }
          break;
        case 2:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_OPEN_HISTORY_ARG(), source);
          global::System.Collections.Generic.List<global::protocol.OpenHistoryData> list = instance.OHDatas;
          if(list == null) {
            list = new global::System.Collections.Generic.List<global::protocol.OpenHistoryData>();
          }
          // Remembers the field number just read, so the inner loop consumes further items only
          // while the next header carries that same number.
          field = source.FieldNumber;
          // Each element is read with a null instance, so a fresh OpenHistoryData is built per
          // entry. TryReadFieldHeader consumes the next header only when it matches and otherwise
          // leaves it for the outer ReadFieldHeader. Consecutive entries are gathered in one pass,
          // and a later entry that follows some other field re-enters this case.
          do {
            global::protocol.OpenHistoryData newItem;
            {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            newItem = Read((global::protocol.OpenHistoryData)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            list.Add(newItem);
          }
          while(source.TryReadFieldHeader(field));
          break;
        default:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_OPEN_HISTORY_ARG(), source);
          // As in the other Read methods, unknown fields go to extension data so the matching
          // Write can emit them again.
          source.AppendExtensionData(instance);
          break;
      }
    }
    // Guarantees a non-null result even when the stream held no fields at all.
    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_OPEN_HISTORY_ARG(), source);
    return instance;
  }
  /// <summary>
  /// PRT_PING_ARG carries one int, VV, written as field 1 even when zero, followed by any kept
  /// extension fields.
  /// </summary>
  private static void Write(global::protocolMap.PRT_PING_ARG instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::protocolMap.PRT_PING_ARG)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_PING_ARG), instance.GetType());
    {
      int tmp = instance.VV;
      // VV goes out as a plain varint, so a negative value such as -1 is sign-extended to ten
      // bytes under standard protobuf int32 encoding.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  private static global::protocolMap.PRT_PING_ARG Read(global::protocolMap.PRT_PING_ARG instance, ProtoBuf.ProtoReader source)
  {
    int field;
    while((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PING_ARG(), source);
          {
            int tmp = source.ReadInt32();
            // The last field 1 in the stream wins if several appear.
            instance.VV = tmp;
          }
          break;
        default:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PING_ARG(), source);
          source.AppendExtensionData(instance);
          break;
      }
    }
    // Same rule as the other readers: an empty message still yields a new PRT_PING_ARG.
    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PING_ARG(), source);
    return instance;
  }
  /// <summary>
  /// Writes player fields 1 to 16 in number order. Only Money is unconditional; every other field
  /// is omitted when it holds its default (a null or empty string, or zero), so a reader sees it as
  /// absent.
  /// </summary>
  private static void Write(global::protocolMap.PRT_PLAYER_DATA_ARG instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::protocolMap.PRT_PLAYER_DATA_ARG)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_PLAYER_DATA_ARG), instance.GetType());
    {
      // Money is written even at zero. A large balance such as 2^40 takes six varint bytes, since
      // 41 significant bits need six 7-bit groups.
      ulong tmp = instance.Money;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt64(tmp, dest);
    }
    {
      string tmp = instance.Name;
      if(tmp != null) {
        // Null and the empty string are both skipped, so a receiver cannot tell either apart from
        // an unset Name.
        if (tmp != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp, dest);
        }
      }
    }
    {
      uint tmp = instance.Level;
      if(tmp != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
      }
    }
    {
      ulong tmp = instance.Exp;
      if(tmp != 0UL) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(tmp, dest);
      }
    }
    {
      ulong tmp = instance.ExpBottom;
      if(tmp != 0UL) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(tmp, dest);
      }
    }
    {
      ulong tmp = instance.ExpTop;
      if(tmp != 0UL) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(tmp, dest);
      }
    }
    {
      int tmp = instance.VipLevel;
      // VipLevel is a signed int, so a negative value passes this check and is written as a
      // ten-byte varint.
      if(tmp != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
    }
    {
      int tmp = instance.VipPoint;
      if(tmp != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
    }
    {
      int tmp = instance.VipPointBottom;
      if(tmp != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
    }
    {
      int tmp = instance.VipPointTop;
      if(tmp != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
    }
    {
      int tmp = instance.RoomID;
      if(tmp != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
    }
    {
      int tmp = instance.MachineIndex;
      if(tmp != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
    }
    {
      int tmp = instance.KeepRoomID;
      if(tmp != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
    }
    {
      int tmp = instance.KeepMachineIndex;
      if(tmp != 0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
      }
    }
    {
      double tmp = instance.KeepDateTime;
      // Written as eight raw bytes under wire type Fixed64, with header 0x79 (15 shifted left by
      // three, plus 1). Negative zero compares equal to 0.0 and is skipped, while NaN compares
      // unequal and is written.
      if(tmp != 0.0) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed64, dest);
        ProtoBuf.ProtoWriter.WriteDouble(tmp, dest);
      }
    }
    {
      uint tmp = instance.Flag;
      if(tmp != 0) {
        // Field 16 is the first whose header needs two bytes: 16 shifted left by three is 128,
        // encoded as 0x80 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Each case assigns one property from its field number. Absent fields leave the property as the
  /// instance already holds it, so decoding into an existing object updates only what was sent.
  /// </summary>
  private static global::protocolMap.PRT_PLAYER_DATA_ARG Read(global::protocolMap.PRT_PLAYER_DATA_ARG instance, ProtoBuf.ProtoReader source)
  {
    int field;
    while((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            ulong tmp = source.ReadUInt64();
            instance.Money = tmp;
          }
          break;
        case 2:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            string tmp = source.ReadString();
            // A null result is ignored, so an existing Name is kept rather than cleared.
            if (tmp != null) instance.Name = tmp;
          }
          break;
        case 3:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            uint tmp = source.ReadUInt32();
            instance.Level = tmp;
          }
          break;
        case 4:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            ulong tmp = source.ReadUInt64();
            instance.Exp = tmp;
          }
          break;
        case 5:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            ulong tmp = source.ReadUInt64();
            instance.ExpBottom = tmp;
          }
          break;
        case 6:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            ulong tmp = source.ReadUInt64();
            instance.ExpTop = tmp;
          }
          break;
        case 7:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            int tmp = source.ReadInt32();
            instance.VipLevel = tmp;
          }
          break;
        case 8:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            int tmp = source.ReadInt32();
            instance.VipPoint = tmp;
          }
          break;
        case 9:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            int tmp = source.ReadInt32();
            instance.VipPointBottom = tmp;
          }
          break;
        case 10:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            int tmp = source.ReadInt32();
            instance.VipPointTop = tmp;
          }
          break;
        case 11:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            int tmp = source.ReadInt32();
            instance.RoomID = tmp;
          }
          break;
        case 12:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            int tmp = source.ReadInt32();
            instance.MachineIndex = tmp;
          }
          break;
        case 13:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            int tmp = source.ReadInt32();
            instance.KeepRoomID = tmp;
          }
          break;
        case 14:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            int tmp = source.ReadInt32();
            instance.KeepMachineIndex = tmp;
          }
          break;
        case 15:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            // ReadDouble reads the eight-byte Fixed64 value the writer produces for field 15.
            double tmp = source.ReadDouble();
            instance.KeepDateTime = tmp;
          }
          break;
        case 16:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          {
            uint tmp = source.ReadUInt32();
            // Flag is read as an unsigned 32-bit varint, matching WriteUInt32 on the write side.
            instance.Flag = tmp;
          }
          break;
        default:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
          source.AppendExtensionData(instance);
          break;
      }
    }
    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_PLAYER_DATA_ARG(), source);
    return instance;
  }
  /// <summary>
  /// Count is always written as field 1. Name follows as field 2 only when it is neither null nor
  /// empty.
  /// </summary>
  private static void Write(global::protocolMap.PRT_RENAME_INFO_ARG instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::protocolMap.PRT_RENAME_INFO_ARG)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_RENAME_INFO_ARG), instance.GetType());
    {
      int tmp = instance.Count;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
    }
    {
      string tmp = instance.Name;
      if(tmp != null) {
        if (tmp != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp, dest);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes Count and Name in any order. A missing Name leaves the instance's current value, and
  /// unknown fields are kept as extension data.
  /// </summary>
  private static global::protocolMap.PRT_RENAME_INFO_ARG Read(global::protocolMap.PRT_RENAME_INFO_ARG instance, ProtoBuf.ProtoReader source)
  {
    int field;
    while((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_RENAME_INFO_ARG(), source);
          {
            int tmp = source.ReadInt32();
            instance.Count = tmp;
          }
          break;
        case 2:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_RENAME_INFO_ARG(), source);
          {
            string tmp = source.ReadString();
            // Same null guard as the player Name: a null read never overwrites the property.
            if (tmp != null) instance.Name = tmp;
          }
          break;
        default:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_RENAME_INFO_ARG(), source);
          source.AppendExtensionData(instance);
          break;
      }
    }
    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_RENAME_INFO_ARG(), source);
    return instance;
  }
  /// <summary>
  /// Writes the IAP request: the enum Type always as field 1, each Items entry as its own field 2
  /// sub-message, and Banner as field 3 when it is non-empty.
  /// </summary>
  private static void Write(global::protocolMap.PRT_REQ_IAP_ARG instance, ProtoBuf.ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::protocolMap.PRT_REQ_IAP_ARG)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocolMap.PRT_REQ_IAP_ARG), instance.GetType());
    {
      global::protocolMap.IAPType tmp = instance.Type;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      // Only IAPT_GOLD and IAPT_DIAMOND have cases; any other value, even one cast from an
      // integer, goes to ThrowEnumException.
      switch(tmp)
      {
        case global::protocolMap.IAPType.IAPT_GOLD: ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.IAPType.IAPT_GOLD, dest); break;
        case global::protocolMap.IAPType.IAPT_DIAMOND: ProtoBuf.ProtoWriter.WriteInt32((int)global::protocolMap.IAPType.IAPT_DIAMOND, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
      }
    }
    {
      global::System.Collections.Generic.List<global::protocolMap.PRT_REQ_IAP_ARG.IAPItem> list = instance.Items;
      if(list != null) {
        foreach (global::protocolMap.PRT_REQ_IAP_ARG.IAPItem item in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
          // Calls the IAPItem overload of Write, bracketed by StartSubItem and EndSubItem so its
          // length prefix is correct.
          Write(item, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    {
      string tmp = instance.Banner;
      if(tmp != null) {
        if (tmp != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp, dest);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Reads Type, Items and Banner in whatever order they arrive, using the same encodings the
  /// matching Write produces.
  /// </summary>
  private static global::protocolMap.PRT_REQ_IAP_ARG Read(global::protocolMap.PRT_REQ_IAP_ARG instance, ProtoBuf.ProtoReader source)
  {
    int field;
    global::protocolMap.IAPType tmp = default(global::protocolMap.IAPType);
    while((field = source.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_REQ_IAP_ARG(), source);
          int raw = source.ReadInt32();
          // The raw integer is checked against the two IAPType members; for example, a value of 5
          // that matches neither throws instead of being assigned.
          switch (raw)
          {
            case (int)global::protocolMap.IAPType.IAPT_GOLD: tmp = global::protocolMap.IAPType.IAPT_GOLD; break;
            case (int)global::protocolMap.IAPType.IAPT_DIAMOND: tmp = global::protocolMap.IAPType.IAPT_DIAMOND; break;
            default: source.ThrowEnumException(typeof(global::protocolMap.IAPType), raw); break;
          }
          instance.Type = tmp;
          break;
        case 2:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_REQ_IAP_ARG(), source);
          global::System.Collections.Generic.List<global::protocolMap.PRT_REQ_IAP_ARG.IAPItem> list = instance.Items;
          if(list == null) {
            list = new global::System.Collections.Generic.List<global::protocolMap.PRT_REQ_IAP_ARG.IAPItem>();
          }
          // Uses the same grouping as the OHDatas reader: consecutive field 2 entries are read in
          // one do-while loop, each into a fresh IAPItem built from a null instance.
          field = source.FieldNumber;
          do {
            global::protocolMap.PRT_REQ_IAP_ARG.IAPItem newItem;
            {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            newItem = Read((global::protocolMap.PRT_REQ_IAP_ARG.IAPItem)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            }
            list.Add(newItem);
          }
          while(source.TryReadFieldHeader(field));
          break;
        case 3:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_REQ_IAP_ARG(), source);
          {
            string banner = source.ReadString();
            // Banner is set only when the read string is non-null, so an existing value is not
            // cleared.
            if (banner != null) instance.Banner = banner;
          }
          break;
        default:
          if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_REQ_IAP_ARG(), source);
          // Unknown fields are kept on the instance for the matching Write to emit again.
          source.AppendExtensionData(instance);
          break;
      }
    }
    // A message with no fields still returns a new PRT_REQ_IAP_ARG rather than null.
    if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::protocolMap.PRT_REQ_IAP_ARG(), source);
    return instance;
  }

}
