/*
 * Serialization routines for the core database and log message types, written against
 * protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write that emits its fields
 * by number and a Read that builds a new object or merges into a given one. WorldBinData is nested
 * inside two other messages, so its Write and Read overloads are called from theirs. The enum
 * types Prt, Version and Cmd are mapped to and from fixed wire numbers. The readers create their
 * instance on first use, register it with the reader and pass unknown field numbers to extension
 * data, while the writers reject subclasses and add extension data last.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using protocolCoreDB;
using protocolCoreLog;

public sealed partial class ProtoBufModelCoreSerializer : TypeModel
{
     /// <summary>
     /// Merges a CMD_SAVE_WORLD_BIN_ARG from the reader, creating one when instance is null. Field
     /// 1 carries a nested WorldBinData and any other field number goes to extension data. The
     /// result is non-null even when the stream has no fields.
     /// </summary>
     private static CMD_SAVE_WORLD_BIN_ARG Read(CMD_SAVE_WORLD_BIN_ARG instance, ProtoReader protoReader)
     {
      int field;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. Each case must consume its whole value so that the next header lines up.
      while ((field = protoReader.ReadFieldHeader()) > 0)
      {
       switch (field)
       {
        case 1:
         // Each case creates the instance on first use and registers it with NoteObject before
         // filling its fields. A supplied instance is therefore merged into, not replaced.
         if (instance == null)
         {
             var created = new CMD_SAVE_WORLD_BIN_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         // The nested message is length-prefixed. StartSubItem limits reading to that span, and
         // its token must be passed to EndSubItem after the inner Read has consumed the span.
         SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
         // Passing the existing Data lets the nested Read merge new fields into it. When Data is
         // null, the nested Read builds a fresh WorldBinData.
         WorldBinData readData = ProtoBufModelCoreSerializer.Read(instance.Data, protoReader);
         ProtoReader.EndSubItem(subItemToken, protoReader);
         // Only a non-null result replaces Data, so the previous value survives otherwise.
         if (readData != null)
         {
          instance.Data = readData;
          continue;
         }
         continue;
        default:
         if (instance == null)
         {
             var created = new CMD_SAVE_WORLD_BIN_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         // Unknown field numbers go to the reader's extension handling instead of raising.
         // Messages that carry extra fields can still be read.
         protoReader.AppendExtensionData(instance);
         continue;
       }
      }
      // Reached when the stream held no fields at all, for example a zero-length sub-item. The
      // caller gets an empty object rather than null.
      if (instance == null)
      {
          var created = new CMD_SAVE_WORLD_BIN_ARG();
          ProtoReader.NoteObject(created, protoReader);
          instance = created;
      }
      return instance;
     }

    /// <summary>
    /// Writes CMD_SERVER_INFO_ARG: the server name as field 1, the sub id as field 2, one field-3
    /// varint per online account id, then any extension data. The instance must not be null,
    /// because GetType is called on it first.
    /// </summary>
    private static void Write(protocolCoreDB.CMD_SERVER_INFO_ARG instance, ProtoWriter protoWriter)
    {
      // Only the exact type is accepted, and a derived instance throws. The fields written here
      // would not cover anything a subclass adds.
      if (!instance.GetType().Equals(typeof (protocolCoreDB.CMD_SERVER_INFO_ARG)))
        TypeModel.ThrowUnexpectedSubtype(typeof (protocolCoreDB.CMD_SERVER_INFO_ARG), instance.GetType());
      string serverName = instance.ServerName;
      // A null name is left out entirely. An empty string is still written, as a zero-length
      // field.
      if (serverName != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
        ProtoWriter.WriteString(serverName, protoWriter);
      }
      // ServerSubId has no default check, so field 2 is emitted even when it is 0.
      uint serverSubId = instance.ServerSubId;
      {
       ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(serverSubId, protoWriter);
      }
      // The list is written unpacked, so each element repeats the field-3 header. For ids 7 and 9
      // the output is header 3, 7, header 3, 9. A null list writes nothing, the same as an empty
      // one.
      System.Collections.Generic.List<uint> onlineAccountId = instance.OnlineAccountId;
      if (onlineAccountId != null)
      {
        System.Collections.Generic.List<uint>.Enumerator enumerator = onlineAccountId.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            uint accId = enumerator.Current;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            ProtoWriter.WriteUInt32(accId, protoWriter);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // Added after the known fields, so unknown data captured on read is passed through on write.
      ProtoWriter.AppendExtensionData(instance, protoWriter);
    }

    /// <summary>
    /// Reads CMD_SERVER_INFO_ARG field by field with the same numbering as the Write above. The
    /// name only changes when a non-null string is read, and ServerSubId takes the value as read.
    /// </summary>
    private static protocolCoreDB.CMD_SERVER_INFO_ARG Read(protocolCoreDB.CMD_SERVER_INFO_ARG instance, ProtoReader protoReader)
    {
      int field;
      while ((field = protoReader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (instance == null)
            {
              var created = new protocolCoreDB.CMD_SERVER_INFO_ARG();
              ProtoReader.NoteObject(created, protoReader);
              instance = created;
            }
            // The string replaces ServerName only when ReadString returns non-null.
            string str = protoReader.ReadString();
            if (str != null)
            {
              instance.ServerName = str;
              continue;
            }
            continue;
          case 2:
            if (instance == null)
            {
              var created = new protocolCoreDB.CMD_SERVER_INFO_ARG();
              ProtoReader.NoteObject(created, protoReader);
              instance = created;
            }
                uint serverSubId = protoReader.ReadUInt32();
                instance.ServerSubId = serverSubId;
            continue;
          case 3:
            if (instance == null)
            {
             var created = new protocolCoreDB.CMD_SERVER_INFO_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
            }
            // Starts from the instance's list when there is one, otherwise from a new list, and
            // then reads one or more account ids.
            System.Collections.Generic.List<uint> onlineAccountId = instance.OnlineAccountId;
            if (onlineAccountId == null)
             onlineAccountId = new System.Collections.Generic.List<uint>();
            // Both encodings of a repeated uint are accepted. A wire type other than
            // length-delimited means separate varints, and a length-delimited one means a packed
            // block.
            if (protoReader.WireType != WireType.String)
            {
             // In the unpacked form, consecutive field-3 entries are drained here, because
             // TryReadFieldHeader consumes the next header only if it is field 3. For headers 3,
             // 3, 2 the loop reads two ids and leaves field 2 for the outer switch.
             int fieldNumber = protoReader.FieldNumber;
             do
             {
              onlineAccountId.Add(protoReader.ReadUInt32());
             }
             while (protoReader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
              // In the packed form, all ids sit in one length-prefixed block. HasSubValue stays
              // true until that block is used up, so a block of three varints adds three ids.
              SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
              while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
                onlineAccountId.Add(protoReader.ReadUInt32());
              ProtoReader.EndSubItem(subItemToken, protoReader);
            }
            continue;
          default:
            if (instance == null)
            {
             var created = new protocolCoreDB.CMD_SERVER_INFO_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
            }
            protoReader.AppendExtensionData(instance);
            continue;
        }
      }
      if (instance == null)
      {
          var created = new protocolCoreDB.CMD_SERVER_INFO_ARG();
          ProtoReader.NoteObject(created, protoReader);
          instance = created;
      }
      return instance;
    }

    /// <summary>
    /// Writes a Prt value as field 1 holding its wire number: CORE_GS_WORLDBIN_DATA_NOTIFY is 1,
    /// PRT_LOAD_WORLD_BIN_OK is 2 and CORE_WORLDBIN_SAVEDATA_RETURN is 3. Any other value goes to
    /// ThrowEnumException instead of a number.
    /// </summary>
    private static void Write(Prt instance, ProtoWriter protoWriter)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
      if (instance == Prt.CORE_GS_WORLDBIN_DATA_NOTIFY)
        ProtoWriter.WriteInt32(1, protoWriter);
      else if (instance == Prt.PRT_LOAD_WORLD_BIN_OK)
        ProtoWriter.WriteInt32(2, protoWriter);
      else if (instance == Prt.CORE_WORLDBIN_SAVEDATA_RETURN)
        ProtoWriter.WriteInt32(3, protoWriter);
      else
        ProtoWriter.ThrowEnumException(protoWriter, instance);
    }

    /// <summary>
    /// Maps a raw int32 back to Prt with the same table the Write uses, so 2 gives
    /// PRT_LOAD_WORLD_BIN_OK. The instance argument is not used, so the result depends only on the
    /// number read.
    /// </summary>
    private static Prt Read(Prt instance, ProtoReader protoReader)
    {
      Prt prt = default(Prt);
      // No field header is read here, so the reader must already be positioned at the value.
      int value = protoReader.ReadInt32();
      switch (value)
      {
        case 1:
          prt = Prt.CORE_GS_WORLDBIN_DATA_NOTIFY;
          break;
        case 2:
          prt = Prt.PRT_LOAD_WORLD_BIN_OK;
          break;
        case 3:
          prt = Prt.CORE_WORLDBIN_SAVEDATA_RETURN;
          break;
        default:
          // Numbers outside 1 to 3 are reported through ThrowEnumException, with the enum type and
          // the raw value.
          protoReader.ThrowEnumException(typeof (Prt), value);
          break;
      }
      return prt;
    }

    /// <summary>
    /// Writes PRT_LOAD_WORLD_BIN_ARG. Id1 and Id2 go out as fields 1 and 2 and are present even
    /// when 0. Each WorldBinData then goes out as its own length-delimited field 3.
    /// </summary>
    private static void Write(PRT_LOAD_WORLD_BIN_ARG instance, ProtoWriter protoWriter)
    {
      if (!instance.GetType().Equals(typeof (PRT_LOAD_WORLD_BIN_ARG)))
        TypeModel.ThrowUnexpectedSubtype(typeof (PRT_LOAD_WORLD_BIN_ARG), instance.GetType());
      uint id = instance.Id1;
      {
       ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(id, protoWriter);
      }
      uint id2 = instance.Id2;
      {
       ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(id2, protoWriter);
      }
      System.Collections.Generic.List<WorldBinData> data = instance.Data;
      if (data != null)
      {
        System.Collections.Generic.List<WorldBinData>.Enumerator enumerator = data.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            WorldBinData item = enumerator.Current;
            // Each element gets its own header and its own block. StartSubItem and EndSubItem wrap
            // the nested Write so that the block is framed with its length.
            ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
            SubItemToken subItemToken = ProtoWriter.StartSubItem(item, protoWriter);
            ProtoBufModelCoreSerializer.Write(item, protoWriter);
            ProtoWriter.EndSubItem(subItemToken, protoWriter);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      ProtoWriter.AppendExtensionData(instance, protoWriter);
    }

    /// <summary>
    /// Reads PRT_LOAD_WORLD_BIN_ARG. Fields 1 and 2 overwrite the ids, and field 3 starts a run of
    /// one or more nested WorldBinData records.
    /// </summary>
    private static PRT_LOAD_WORLD_BIN_ARG Read(PRT_LOAD_WORLD_BIN_ARG instance, ProtoReader protoReader)
    {
      int field;
      while ((field = protoReader.ReadFieldHeader()) > 0)
      {
       uint index;
       switch (field)
       {
        case 1:
         if (instance == null)
         {
             var created = new PRT_LOAD_WORLD_BIN_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         // The shared uint local is only scratch for whichever id field this header named.
         index = protoReader.ReadUInt32();
         instance.Id1 = index;
         continue;
        case 2:
         if (instance == null)
         {
             var created = new PRT_LOAD_WORLD_BIN_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         index = protoReader.ReadUInt32();
         instance.Id2 = index;
         continue;
        case 3:
         if (instance == null)
         {
             var created = new PRT_LOAD_WORLD_BIN_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         // Starts from the existing list or a new one, then reads the run of field-3 records.
         System.Collections.Generic.List<WorldBinData> data = instance.Data;
         if (data == null)
          data = new System.Collections.Generic.List<WorldBinData>();
         // The field number is captured so that TryReadFieldHeader can pull following field-3
         // records into the same loop. Three consecutive field-3 headers yield three records in
         // one pass.
         int fieldNumber = protoReader.FieldNumber;
         do
         {
          SubItemToken subItemToken = ProtoReader.StartSubItem(protoReader);
          // Null is passed so that each record is read as a fresh WorldBinData, not merged into an
          // earlier element.
          WorldBinData worldBinData = ProtoBufModelCoreSerializer.Read((WorldBinData) null, protoReader);
          ProtoReader.EndSubItem(subItemToken, protoReader);
          data.Add(worldBinData);
         }
         while (protoReader.TryReadFieldHeader(fieldNumber));
         continue;
        default:
         if (instance == null)
         {
             var created = new PRT_LOAD_WORLD_BIN_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         protoReader.AppendExtensionData(instance);
         continue;
       }
      }
      if (instance == null)
      {
          var created = new PRT_LOAD_WORLD_BIN_ARG();
          ProtoReader.NoteObject(created, protoReader);
          instance = created;
      }
      return instance;
     }

     /// <summary>
     /// Writes PRT_SAVE_CALL_BACK_ARG as seven varint fields in this order: AgentID, AccID,
     /// CallBackType, CallBackValue1, CallBackValue2, RandAccessCode and NetVipSeq. None of them
     /// has a default check, so all seven are emitted even when 0.
     /// </summary>
     private static void Write(PRT_SAVE_CALL_BACK_ARG instance, ProtoWriter protoWriter)
     {
      if (!instance.GetType().Equals(typeof (PRT_SAVE_CALL_BACK_ARG)))
       TypeModel.ThrowUnexpectedSubtype(typeof (PRT_SAVE_CALL_BACK_ARG), instance.GetType());
      uint agentId = instance.AgentID;
      {
       ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(agentId, protoWriter);
      }
      uint accId = instance.AccID;
      {
       ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(accId, protoWriter);
      }
      // The int fields are written as plain varints, not zigzag. A negative value such as
      // CallBackType = -1 therefore takes ten bytes on the wire.
      int callBackType = instance.CallBackType;
      {
       ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
       ProtoWriter.WriteInt32(callBackType, protoWriter);
      }
      int callBackValue1 = instance.CallBackValue1;
      {
       ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
       ProtoWriter.WriteInt32(callBackValue1, protoWriter);
      }
      int callBackValue2 = instance.CallBackValue2;
      {
       ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
       ProtoWriter.WriteInt32(callBackValue2, protoWriter);
      }
      int randAccessCode = instance.RandAccessCode;
      {
       ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
       ProtoWriter.WriteInt32(randAccessCode, protoWriter);
      }
      int netVipSeq = instance.NetVipSeq;
      {
       ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
       ProtoWriter.WriteInt32(netVipSeq, protoWriter);
      }
      ProtoWriter.AppendExtensionData(instance, protoWriter);
     }

     /// <summary>
     /// Reads PRT_SAVE_CALL_BACK_ARG with one case for each of fields 1 to 7, numbered as in the
     /// Write. Fields 1 and 2 are read as unsigned, fields 3 to 7 as signed.
     /// </summary>
     private static PRT_SAVE_CALL_BACK_ARG Read(PRT_SAVE_CALL_BACK_ARG instance, ProtoReader protoReader)
     {
      int field;
      while ((field = protoReader.ReadFieldHeader()) > 0)
      {
       // Two scratch locals are declared outside the switch so that each case can reuse the one
       // matching its field's type.
       uint uintValue;
       int intValue;
       switch (field)
       {
        case 1:
         if (instance == null)
         {
             var created = new PRT_SAVE_CALL_BACK_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         uintValue = protoReader.ReadUInt32();
         instance.AgentID = uintValue;
         continue;
        case 2:
         if (instance == null)
         {
             var created = new PRT_SAVE_CALL_BACK_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         uintValue = protoReader.ReadUInt32();
         instance.AccID = uintValue;
         continue;
        case 3:
         if (instance == null)
         {
             var created = new PRT_SAVE_CALL_BACK_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         intValue = protoReader.ReadInt32();
         instance.CallBackType = intValue;
         continue;
        case 4:
         if (instance == null)
         {
             var created = new PRT_SAVE_CALL_BACK_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         intValue = protoReader.ReadInt32();
         instance.CallBackValue1 = intValue;
         continue;
        case 5:
         if (instance == null)
         {
             var created = new PRT_SAVE_CALL_BACK_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         intValue = protoReader.ReadInt32();
         instance.CallBackValue2 = intValue;
         continue;
        case 6:
         if (instance == null)
         {
             var created = new PRT_SAVE_CALL_BACK_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         intValue = protoReader.ReadInt32();
         instance.RandAccessCode = intValue;
         continue;
        case 7:
         if (instance == null)
         {
             var created = new PRT_SAVE_CALL_BACK_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         intValue = protoReader.ReadInt32();
         instance.NetVipSeq = intValue;
         continue;
        default:
         if (instance == null)
         {
             var created = new PRT_SAVE_CALL_BACK_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         protoReader.AppendExtensionData(instance);
         continue;
       }
      }
      if (instance == null)
      {
          var created = new PRT_SAVE_CALL_BACK_ARG();
          ProtoReader.NoteObject(created, protoReader);
          instance = created;
      }
      return instance;
     }

     /// <summary>
     /// Writes Version as field 1, with VERSION_CURRENT as 0 and VERSION_2004 as 1. The wire
     /// numbers are therefore in the opposite order to the checks below.
     /// </summary>
     private static void Write(Version instance, ProtoWriter protoWriter)
     {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
      if (instance == Version.VERSION_2004)
       ProtoWriter.WriteInt32(1, protoWriter);
      else if (instance == Version.VERSION_CURRENT)
       ProtoWriter.WriteInt32(0, protoWriter);
      else
       ProtoWriter.ThrowEnumException(protoWriter, instance);
     }

     /// <summary>
     /// Inverse of the Version Write: 0 gives VERSION_CURRENT and 1 gives VERSION_2004. Any other
     /// number goes to ThrowEnumException, and the instance argument is not used.
     /// </summary>
     private static Version Read(Version instance, ProtoReader protoReader)
     {
      Version version = default(Version);
      // Like the Prt reader, this reads a bare int32 with no header of its own.
      int value = protoReader.ReadInt32();
      switch (value)
      {
        case 0:
          version = Version.VERSION_CURRENT;
          break;
        case 1:
          version = Version.VERSION_2004;
          break;
        default:
          protoReader.ThrowEnumException(typeof (Version), value);
          break;
      }
      return version;
     }

     /// <summary>
     /// Writes WorldBinData: three uint ids as fields 1 to 3, always emitted, then the raw bytes as
     /// field 4 and any extension data.
     /// </summary>
     private static void Write(WorldBinData instance, ProtoWriter protoWriter)
     {
      if (!instance.GetType().Equals(typeof (WorldBinData)))
       TypeModel.ThrowUnexpectedSubtype(typeof (WorldBinData), instance.GetType());
      uint id1 = instance.Id1;
      {
       ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(id1, protoWriter);
      }
      uint id2 = instance.Id2;
      {
       ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(id2, protoWriter);
      }
      uint id3 = instance.Id3;
      {
       ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(id3, protoWriter);
      }
      // A null array leaves out field 4. A non-null array, even an empty one, is written as a
      // length-prefixed field.
      byte[] data = instance.Data;
      if (data != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
        ProtoWriter.WriteBytes(data, protoWriter);
      }
      ProtoWriter.AppendExtensionData(instance, protoWriter);
     }

     /// <summary>
     /// Reads or merges WorldBinData. Fields 1 to 3 overwrite the ids, while field 4 is appended to
     /// whatever Data already holds.
     /// </summary>
     private static WorldBinData Read(WorldBinData instance, ProtoReader protoReader)
     {
      int field;
      while ((field = protoReader.ReadFieldHeader()) > 0)
      {
       uint index;
       switch (field)
       {
        case 1:
         if (instance == null)
         {
             var created = new WorldBinData();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         index = protoReader.ReadUInt32();
         instance.Id1 = index;
         continue;
        case 2:
         if (instance == null)
         {
             var created = new WorldBinData();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         index = protoReader.ReadUInt32();
         instance.Id2 = index;
         continue;
        case 3:
         if (instance == null)
         {
             var created = new WorldBinData();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         index = protoReader.ReadUInt32();
         instance.Id3 = index;
         continue;
        case 4:
         if (instance == null)
         {
             var created = new WorldBinData();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         // AppendBytes joins the incoming bytes onto the existing array. Two bytes in Data plus a
         // 3-byte field 4 give 5 bytes, and when Data is null the result is the field's bytes
         // alone. Repeated field-4 entries therefore concatenate.
         byte[] bytes = ProtoReader.AppendBytes(instance.Data, protoReader);
         if (bytes != null)
          instance.Data = bytes;
         continue;
        default:
         if (instance == null)
         {
             var created = new WorldBinData();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }

         protoReader.AppendExtensionData(instance);
         continue;
       }
      }
      if (instance == null)
      {
          var created = new WorldBinData();
          ProtoReader.NoteObject(created, protoReader);
          instance = created;
      }
      return instance;
     }

     /// <summary>
     /// Writes Cmd as field 1, with wire numbers 1 to 5 for ACCOUNT_LOG, SUBSCRIBE_LOG, PAY_LOG,
     /// AUCTION_LOG and NPE_LOG in that order. Any other value goes to ThrowEnumException.
     /// </summary>
     private static void Write(Cmd instance, ProtoWriter protoWriter)
     {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
      if (instance == Cmd.ACCOUNT_LOG)
       ProtoWriter.WriteInt32(1, protoWriter);
      else if (instance == Cmd.SUBSCRIBE_LOG)
       ProtoWriter.WriteInt32(2, protoWriter);
      else if (instance == Cmd.PAY_LOG)
       ProtoWriter.WriteInt32(3, protoWriter);
      else if (instance == Cmd.AUCTION_LOG)
       ProtoWriter.WriteInt32(4, protoWriter);
      else if (instance == Cmd.NPE_LOG)
       ProtoWriter.WriteInt32(5, protoWriter);
      else
       ProtoWriter.ThrowEnumException(protoWriter, instance);
     }

     /// <summary>
     /// Maps the int32 read back to Cmd with the table above, so 4 gives AUCTION_LOG. The instance
     /// argument plays no part, and numbers outside 1 to 5 are passed to ThrowEnumException.
     /// </summary>
     private static Cmd Read(Cmd instance, ProtoReader protoReader)
     {
      Cmd cmd = default(Cmd);
      int value = protoReader.ReadInt32();
      switch (value)
      {
        case 1:
          cmd = Cmd.ACCOUNT_LOG;
          break;
        case 2:
          cmd = Cmd.SUBSCRIBE_LOG;
          break;
        case 3:
          cmd = Cmd.PAY_LOG;
          break;
        case 4:
          cmd = Cmd.AUCTION_LOG;
          break;
        case 5:
          cmd = Cmd.NPE_LOG;
          break;
        default:
          protoReader.ThrowEnumException(typeof (Cmd), value);
          break;
      }
      return cmd;
     }

     /// <summary>
     /// Writes CMD_ACCLOG_ARG. LogTime, Type, Flag and AccountId go out as fields 1 to 4 every
     /// time. Fields 5 to 8 are written only when they are not zero, null or empty.
     /// </summary>
     private static void Write(CMD_ACCLOG_ARG instance, ProtoWriter protoWriter)
     {
      if (!instance.GetType().Equals(typeof (CMD_ACCLOG_ARG)))
       TypeModel.ThrowUnexpectedSubtype(typeof (CMD_ACCLOG_ARG), instance.GetType());
      // LogTime is a signed 64-bit value written as a plain varint, not zigzag, so a negative
      // value takes ten bytes.
      long logTime = instance.LogTime;
      {
       ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
       ProtoWriter.WriteInt64(logTime, protoWriter);
      }
      uint type = instance.Type;
      {
       ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(type, protoWriter);
      }
      uint flag = instance.Flag;
      {
       ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(flag, protoWriter);
      }
      uint accountId = instance.AccountId;
      {
       ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
       ProtoWriter.WriteUInt32(accountId, protoWriter);
      }
      // Zero values are skipped. With Num1 = 0 no field 5 appears, and a reader leaves Num1 as the
      // target object already had it; Num2 follows the same rule for field 6.
      int number1 = instance.Num1;
      if (number1 != 0)
      {
       ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
       ProtoWriter.WriteInt32(number1, protoWriter);
      }
      long number2 = instance.Num2;
      if (number2 != 0L)
      {
       ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
       ProtoWriter.WriteInt64(number2, protoWriter);
      }
      // Both null and "" leave out the field, so the two cannot be told apart on the wire. Data1 =
      // "" is read back as whatever the target object already holds; Data2 follows the same rule.
      string data1 = instance.Data1;
      if (data1 != null && data1 != "")
      {
        ProtoWriter.WriteFieldHeader(7, WireType.String, protoWriter);
        ProtoWriter.WriteString(data1, protoWriter);
      }
      string data2 = instance.Data2;
      if (data2 != null && data2 != "")
      {
        ProtoWriter.WriteFieldHeader(8, WireType.String, protoWriter);
        ProtoWriter.WriteString(data2, protoWriter);
      }
      ProtoWriter.AppendExtensionData(instance, protoWriter);
     }

     /// <summary>
     /// Reads CMD_ACCLOG_ARG with one case for each of fields 1 to 8. When the optional fields 5 to
     /// 8 are absent, their properties are left untouched.
     /// </summary>
     private static CMD_ACCLOG_ARG Read(CMD_ACCLOG_ARG instance, ProtoReader protoReader)
     {
      int field;
      while ((field = protoReader.ReadFieldHeader()) > 0)
      {
       // Scratch locals for the three numeric types; each case uses the one that matches its
       // field.
       long longValue;
       uint uintValue;
       int intValue;
       switch (field)
       {
        case 1:
         if (instance == null)
         {
             var created = new CMD_ACCLOG_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         longValue = protoReader.ReadInt64();
         instance.LogTime = longValue;
         continue;
        case 2:
         if (instance == null)
         {
             var created = new CMD_ACCLOG_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         uintValue = protoReader.ReadUInt32();
         instance.Type = uintValue;
         continue;
        case 3:
         if (instance == null)
         {
             var created = new CMD_ACCLOG_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         uintValue = protoReader.ReadUInt32();
         instance.Flag = uintValue;
         continue;
        case 4:
         if (instance == null)
         {
             var created = new CMD_ACCLOG_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         uintValue = protoReader.ReadUInt32();
         instance.AccountId = uintValue;
         continue;
        case 5:
         if (instance == null)
         {
             var created = new CMD_ACCLOG_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         intValue = protoReader.ReadInt32();
         instance.Num1 = intValue;
         continue;
        case 6:
         if (instance == null)
         {
             var created = new CMD_ACCLOG_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         longValue = protoReader.ReadInt64();
         instance.Num2 = longValue;
         continue;
        case 7:
         if (instance == null)
         {
             var created = new CMD_ACCLOG_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         // The string replaces Data1 only when ReadString returns non-null; case 8 does the same
         // for Data2.
         string data1 = protoReader.ReadString();
         if (data1 != null)
         {
             instance.Data1 = data1;
             continue;
         }
         continue;
        case 8:
         if (instance == null)
         {
             var created = new CMD_ACCLOG_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         string data2 = protoReader.ReadString();
         if (data2 != null)
         {
             instance.Data2 = data2;
             continue;
         }
         continue;
        default:
         if (instance == null)
         {
             var created = new CMD_ACCLOG_ARG();
             ProtoReader.NoteObject(created, protoReader);
             instance = created;
         }
         protoReader.AppendExtensionData(instance);
         continue;
       }
      }
      if (instance == null)
      {
          var created = new CMD_ACCLOG_ARG();
          ProtoReader.NoteObject(created, protoReader);
          instance = created;
      }
      return instance;
     }
}
