/*
 * Converts the protocolCoreMap login, message-box, invite-code and Version types and the
 * protocolCoreMonitor command types to and from protocol buffer wire format, using protobuf-net's
 * ProtoWriter and ProtoReader. Each message type has a Write that emits its fields in field-number
 * order and then any stored extension data. Each also has a Read that loops over field headers
 * until the reader returns none, filling an instance it creates on first need. Nested messages go
 * through StartSubItem/EndSubItem pairs and recursive calls to the overload chosen by static
 * parameter type. Enums are mapped member by member to wire integers, and any other value is
 * rejected.
 */
using ProtoBuf.Meta;

/// <summary>
/// Auto generated TypeModel for ProtoBufModelCore
/// </summary>
public sealed partial class ProtoBufModelCoreSerializer : TypeModel
{
   #region Write methods
   /// <summary>
   /// Emits ack, then each platform, then Type. ack is written even when zero, but Type is skipped
   /// at zero. With ack=0, two platforms and Type=0, the output is key 0x08 with value 0, then two
   /// length-prefixed entries under key 0x12, and no field 3.
   /// </summary>
   private static void Write(protocolCoreMap.PRT_LOGIN_ARGS instance, global::ProtoBuf.ProtoWriter dest)
   {
// Only the exact type is accepted, because this writer knows only the declared fields and would
// silently drop a subclass's extra members.
if(instance.GetType() != typeof(protocolCoreMap.PRT_LOGIN_ARGS))
         TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_LOGIN_ARGS), instance.GetType());
      {
            int val = instance.ack;
         // Field 1 has no default check, so a zero ack still reaches the wire as tag 0x08 followed
         // by 0.
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
         global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // A null list writes nothing. An empty list also writes nothing, so on reading both cases
      // look the same.
      if (instance.platforms != null)
      {
         System.Collections.Generic.List<protocolCoreMap.PRT_LOGIN_ARGS.Platform> platforms = instance.platforms;
         foreach(protocolCoreMap.PRT_LOGIN_ARGS.Platform item in platforms)
         {
            // Each element repeats the field-2 header with the length-delimited wire type, giving
            // tag (2<<3)|2 = 0x12. The list is not written in packed form.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested write so the writer can emit the
            // length prefix that covers it. The token must be passed back to the matching
            // EndSubItem.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            // Resolves to the Platform overload below by static type, not to this method.
            ProtoBufModelCoreSerializer.Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
         }
      }
      {
            int val = instance.Type;
            // Type is omitted when it equals 0, so a reader that sees no field 3 leaves Type at
            // whatever the new instance holds.
            if (val != default(int))
            {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
         global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
      }
      // Writes back any unknown fields that Read stored on this instance, so fields this code does
      // not know about survive a read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   #endregion
   #region Read methods
   /// <summary>
   /// Reads fields until ReadFieldHeader returns 0, at the end of the message or sub-item. Fields
   /// may arrive in any order, and a repeated scalar field overwrites the earlier value. When
   /// instance is null, a new object is created only when the first field arrives, or at the end if
   /// none arrive.
   /// </summary>
   private static protocolCoreMap.PRT_LOGIN_ARGS Read(protocolCoreMap.PRT_LOGIN_ARGS instance, global::ProtoBuf.ProtoReader source)
   {
      int field;
      // A field number of 0 or less ends the loop. That is how an empty message, or the end of a
      // length-delimited sub-item, is detected.
      while ((field = source.ReadFieldHeader()) > 0)
      {
         switch (field) {
            case 1: 
               // NoteObject registers the freshly created object with the reader before any of its
               // fields are filled. Each case repeats this null check because any field may come
               // first.
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_LOGIN_ARGS(), source);
               
               {
                     int val = source.ReadInt32();
                  instance.ack = val;
               }
               break;
            case 2: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_LOGIN_ARGS(), source);
               
               // A null platforms list is replaced by a local new list that the decoded items are
               // added to.
               var platforms = instance.platforms;
               if (platforms == null) platforms = new System.Collections.Generic.List<protocolCoreMap.PRT_LOGIN_ARGS.Platform>();
               // The current field number is kept so TryReadFieldHeader can keep consuming entries
               // while the next header is still field 2. Consecutive entries are read in one pass,
               // and an interleaved field falls back to the outer switch.
               var fieldNumber = source.FieldNumber;
               do
               {
                  global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  // Passing a typed null makes the Platform Read create its own object. The cast
                  // selects that overload.
                  protocolCoreMap.PRT_LOGIN_ARGS.Platform item = ProtoBufModelCoreSerializer.Read((protocolCoreMap.PRT_LOGIN_ARGS.Platform)null, source);
                  global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                  platforms.Add(item);
               } while (source.TryReadFieldHeader(fieldNumber));
               break;
            case 3: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_LOGIN_ARGS(), source);
               
               {
                     int val = source.ReadInt32();
                  instance.Type = val;
               }
               break;
            default: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_LOGIN_ARGS(), source);
               
               // An unknown field number is kept as extension data on the instance rather than
               // discarded, so the Write method can emit it again.
               source.AppendExtensionData(instance);
               break;
         }
      }
      // Guarantees a non-null result even for a zero-length message, for example a sub-item whose
      // length prefix is 0.
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_LOGIN_ARGS(), source);
      
      return instance;
   }
   #endregion
   #region Write methods
   /// <summary>
   /// Writes type on every call, even at 0, and writes identifier whenever it is not null. An empty
   /// identifier is still written here, unlike Msg, Command and Name further down, which skip the
   /// empty string as well.
   /// </summary>
   private static void Write(protocolCoreMap.PRT_LOGIN_ARGS.Platform instance, global::ProtoBuf.ProtoWriter dest)
   {
if(instance.GetType() != typeof(protocolCoreMap.PRT_LOGIN_ARGS.Platform))
         TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_LOGIN_ARGS.Platform), instance.GetType());
      {
            int val = instance.type;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
         global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      if (instance.identifier != default(string))
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(instance.identifier, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   #endregion
   #region Read methods
   /// <summary>
   /// Same lazy-creation loop as the parent reader. It runs inside the sub-item opened by the
   /// caller, so ReadFieldHeader returns 0 at the end of one platform entry.
   /// </summary>
   private static protocolCoreMap.PRT_LOGIN_ARGS.Platform Read(protocolCoreMap.PRT_LOGIN_ARGS.Platform instance, global::ProtoBuf.ProtoReader source)
   {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
         switch (field) {
            case 1: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_LOGIN_ARGS.Platform(), source);
               
               {
                     int val = source.ReadInt32();
                  instance.type = val;
               }
               break;
            case 2: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_LOGIN_ARGS.Platform(), source);
               
               {
                     string val = source.ReadString();
                  // A null string result leaves identifier unchanged rather than assigning null.
                  if (val != null) instance.identifier = val;
               }
               break;
            default: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_LOGIN_ARGS.Platform(), source);
               
               source.AppendExtensionData(instance);
               break;
         }
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_LOGIN_ARGS.Platform(), source);
      
      return instance;
   }
   #endregion
   #region Write methods
   /// <summary>
   /// Ack is always written. Msg is written only when it is neither null nor empty. Each Args entry
   /// is written as its own field-3 string, in list order.
   /// </summary>
   private static void Write(protocolCoreMap.PRT_MSG_BOX_ARG instance, global::ProtoBuf.ProtoWriter dest)
   {
if(instance.GetType() != typeof(protocolCoreMap.PRT_MSG_BOX_ARG))
         TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_MSG_BOX_ARG), instance.GetType());
      {
            int val = instance.Ack;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
         global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      // With Msg equal to "", nothing is written for field 2, so a reader sees no Msg field at
      // all.
      if (instance.Msg != default(string)&&instance.Msg != "")
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(instance.Msg, dest);
      }
      // Strings use the length-delimited wire type, so each entry gets its own 0x1A header
      // followed by its UTF-8 bytes.
      if (instance.Args != null)
      {
         System.Collections.Generic.List<string> Args = instance.Args;
         foreach(string item in Args)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(item, dest);
         }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   #endregion
   #region Read methods
   /// <summary>
   /// Reads Ack, Msg and repeated Args entries in any order. Unknown fields become extension data.
   /// </summary>
   private static protocolCoreMap.PRT_MSG_BOX_ARG Read(protocolCoreMap.PRT_MSG_BOX_ARG instance, global::ProtoBuf.ProtoReader source)
   {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
         switch (field) {
            case 1: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_MSG_BOX_ARG(), source);
               
               {
                     int val = source.ReadInt32();
                  instance.Ack = val;
               }
               break;
            case 2: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_MSG_BOX_ARG(), source);
               
               {
                     string val = source.ReadString();
                  // Only a non-null string replaces Msg, so a present but empty field still
                  // assigns "".
                  if (val != null) instance.Msg = val;
               }
               break;
            case 3: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_MSG_BOX_ARG(), source);
               
               var args = instance.Args;
               if (args == null) args = new System.Collections.Generic.List<string>();
               var fieldNumber = source.FieldNumber;
               // Each Args entry is one ReadString. The do/while keeps reading while the next
               // header is also field 3, so three adjacent entries give three Add calls.
               do { args.Add(source.ReadString()); } while (source.TryReadFieldHeader(fieldNumber));
               break;
            default: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_MSG_BOX_ARG(), source);
               
               source.AppendExtensionData(instance);
               break;
         }
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_MSG_BOX_ARG(), source);
      
      return instance;
   }
   #endregion
   #region Write methods
   /// <summary>
   /// Both fields are always written, even when zero. Type is an unsigned value written with
   /// WriteUInt32 as a varint.
   /// </summary>
   private static void Write(protocolCoreMap.PRT_USE_INVITE_CODE_ARG instance, global::ProtoBuf.ProtoWriter dest)
   {
if(instance.GetType() != typeof(protocolCoreMap.PRT_USE_INVITE_CODE_ARG))
         TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMap.PRT_USE_INVITE_CODE_ARG), instance.GetType());
      {
            int val = instance.Ack;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
         global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
      }
      {
            // Because Type is a uint, large values such as 4294967295 encode as a positive
            // five-byte varint rather than the ten bytes used for a negative int32.
            uint val = instance.Type;
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
         global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   #endregion
   #region Read methods
   /// <summary>
   /// Mirrors the writer: field 1 is read with ReadInt32 and field 2 with ReadUInt32. Other numbers
   /// go to extension data.
   /// </summary>
   private static protocolCoreMap.PRT_USE_INVITE_CODE_ARG Read(protocolCoreMap.PRT_USE_INVITE_CODE_ARG instance, global::ProtoBuf.ProtoReader source)
   {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
         switch (field) {
            case 1: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_USE_INVITE_CODE_ARG(), source);
               
               {
                     int val = source.ReadInt32();
                  instance.Ack = val;
               }
               break;
            case 2: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_USE_INVITE_CODE_ARG(), source);
               
               {
                     uint val = source.ReadUInt32();
                  instance.Type = val;
               }
               break;
            default: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_USE_INVITE_CODE_ARG(), source);
               
               source.AppendExtensionData(instance);
               break;
         }
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMap.PRT_USE_INVITE_CODE_ARG(), source);
      
      return instance;
   }
   #endregion
   #region Write methods
   /// <summary>
   /// Writes the enum as a field-1 varint. One maps to 1 and Zero maps to 0.
   /// </summary>
   private static void Write(protocolCoreMap.Version instance, global::ProtoBuf.ProtoWriter dest)
   {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (instance) {
         case protocolCoreMap.Version.One: 
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
         case protocolCoreMap.Version.Zero:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
         default:
            // Any value outside the two named members goes to ThrowEnumException instead of being
            // written as a raw integer.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
            break;
      }
   }
   #endregion
   #region Read methods
   /// <summary>
   /// The passed-in instance is not consulted. The result depends only on the integer read from the
   /// stream.
   /// </summary>
   private static protocolCoreMap.Version Read(protocolCoreMap.Version instance, global::ProtoBuf.ProtoReader source)
   {
      protocolCoreMap.Version result = default(protocolCoreMap.Version);
      // The caller must already have consumed the field header. This call reads only the varint
      // value.
      int @enum = source.ReadInt32();
      switch (@enum) {
         case 1: 
            result = protocolCoreMap.Version.One;
            break;
         case 0:
            result = protocolCoreMap.Version.Zero;
            break;

         default:
            // Values other than 0 and 1, for example 2, are passed to ThrowEnumException. result
            // keeps its default only to satisfy definite assignment.
            source.ThrowEnumException(typeof(protocolCoreMap.Version), @enum);
            break;
      }
      return result;
   }
   #endregion
   #region Write methods
   /// <summary>
   /// Maps each Cmd member to a fixed wire integer from 1 to 12, in the order of the cases. The
   /// wire value comes from this switch, not from the enum's own numeric value.
   /// </summary>
   private static void Write(protocolCoreMonitor.Cmd instance, global::ProtoBuf.ProtoWriter dest)
   {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (instance) {
         case protocolCoreMonitor.Cmd.CMD_PRINT_MGR_PORT: 
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_LOGIN:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_START_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_SHOW_STATS:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_PERFORM_OP:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_STOP_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_OP_MSG_GROUP:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_OP_MSG_ARG1:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_OP_MSG_ARG2:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_CHECK_PORTS:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_SUSPEND_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            break;
         case protocolCoreMonitor.Cmd.CMD_RESUME_PROCESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            break;
         default:
            // Any member not listed above, including a value cast from an unlisted integer, is
            // handed to ThrowEnumException.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
            break;
      }
   }
   #endregion
   #region Read methods
   /// <summary>
   /// Reverses the Cmd mapping. A wire value of 5 gives CMD_PERFORM_OP, and 0 or 13 reaches the
   /// default branch.
   /// </summary>
   private static protocolCoreMonitor.Cmd Read(protocolCoreMonitor.Cmd instance, global::ProtoBuf.ProtoReader source)
   {
      // This default is never returned for a valid input, since every accepted integer assigns an
      // explicit member.
      protocolCoreMonitor.Cmd result = default(protocolCoreMonitor.Cmd);
      int @enum = source.ReadInt32();
      switch (@enum) {
         case 1: 
            result = protocolCoreMonitor.Cmd.CMD_PRINT_MGR_PORT;
            break;
         case 2:
            result = protocolCoreMonitor.Cmd.CMD_LOGIN;
            break;
         case 3:
            result = protocolCoreMonitor.Cmd.CMD_START_PROCESS;
            break;
         case 4:
            result = protocolCoreMonitor.Cmd.CMD_SHOW_STATS;
            break;
         case 5:
            result = protocolCoreMonitor.Cmd.CMD_PERFORM_OP;
            break;
         case 6:
            result = protocolCoreMonitor.Cmd.CMD_STOP_PROCESS;
            break;
         case 7:
            result = protocolCoreMonitor.Cmd.CMD_OP_MSG_GROUP;
            break;
         case 8:
            result = protocolCoreMonitor.Cmd.CMD_OP_MSG_ARG1;
            break;
         case 9:
            result = protocolCoreMonitor.Cmd.CMD_OP_MSG_ARG2;
            break;
         case 10:
            result = protocolCoreMonitor.Cmd.CMD_CHECK_PORTS;
            break;
         case 11:
            result = protocolCoreMonitor.Cmd.CMD_SUSPEND_PROCESS;
            break;
         case 12:
            result = protocolCoreMonitor.Cmd.CMD_RESUME_PROCESS;
            break;

         default:
            source.ThrowEnumException(typeof(protocolCoreMonitor.Cmd), @enum);
            break;
      }
      return result;
   }
   #endregion
   #region Write methods
   /// <summary>
   /// Writes each port as its own field-1 varint, tag 0x08, in list order. A null or empty list
   /// writes nothing beyond extension data.
   /// </summary>
   private static void Write(protocolCoreMonitor.CMD_CHECK_PORTS_ARG instance, global::ProtoBuf.ProtoWriter dest)
   {
if(instance.GetType() != typeof(protocolCoreMonitor.CMD_CHECK_PORTS_ARG))
         TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_CHECK_PORTS_ARG), instance.GetType());
      if (instance.CheckPorts != null)
      {
         System.Collections.Generic.List<int> CheckPorts = instance.CheckPorts;
         foreach(int item in CheckPorts)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
         }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   #endregion
   #region Read methods
   /// <summary>
   /// Accepts field 1 in either encoding. The packed form is one length-delimited block of varints,
   /// and the unpacked form is one header per value, as Write produces.
   /// </summary>
   private static protocolCoreMonitor.CMD_CHECK_PORTS_ARG Read(protocolCoreMonitor.CMD_CHECK_PORTS_ARG instance, global::ProtoBuf.ProtoReader source)
   {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
         switch (field) {
            case 1: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_CHECK_PORTS_ARG(), source);
               
               var checkPorts = instance.CheckPorts;
               if (checkPorts == null) checkPorts = new System.Collections.Generic.List<int>();
               // WireType.String on a scalar list field means the packed encoding. The block is
               // opened as a sub-item and varints are read until its length runs out.
               if(source.WireType == global::ProtoBuf.WireType.String)
               {
                  global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  // HasSubValue reports whether another varint remains inside the current
                  // sub-item. A packed block of length 0 therefore adds nothing.
                  while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                     checkPorts.Add(source.ReadInt32());
                  global::ProtoBuf.ProtoReader.EndSubItem(token, source);
               }
               else { var fieldNumber = source.FieldNumber; do { checkPorts.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(fieldNumber)); }
               break;
            default: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_CHECK_PORTS_ARG(), source);
               
               source.AppendExtensionData(instance);
               break;
         }
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_CHECK_PORTS_ARG(), source);
      
      return instance;
   }
   #endregion
   #region Write methods
   /// <summary>
   /// Writes Command when non-empty, then each AppNames entry as a separate field-2 string.
   /// </summary>
   private static void Write(protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG instance, global::ProtoBuf.ProtoWriter dest)
   {
if(instance.GetType() != typeof(protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG))
         TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG), instance.GetType());
      // A null or empty Command produces no field 1. A reader then sees the same result as for a
      // Command that was never set.
      if (instance.Command != default(string)&&instance.Command != "")
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(instance.Command, dest);
      }
      if (instance.AppNames != null)
      {
         System.Collections.Generic.List<string> AppNames = instance.AppNames;
         foreach(string item in AppNames)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(item, dest);
         }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   #endregion
   #region Read methods
   /// <summary>
   /// Reads Command and repeated AppNames in any order, and keeps unknown fields as extension data.
   /// </summary>
   private static protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG Read(protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG instance, global::ProtoBuf.ProtoReader source)
   {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
         switch (field) {
            case 1: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG(), source);
               
               {
                     string val = source.ReadString();
                  if (val != null) instance.Command = val;
               }
               break;
            case 2: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG(), source);
               
               var appNames = instance.AppNames;
               if (appNames == null) appNames = new System.Collections.Generic.List<string>();
               var fieldNumber = source.FieldNumber;
               // Adjacent field-2 headers are consumed in one loop. A later, non-adjacent run of
               // field 2 re-enters this case and adds to a list taken from the instance again.
               do { appNames.Add(source.ReadString()); } while (source.TryReadFieldHeader(fieldNumber));
               break;
            default: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG(), source);
               
               source.AppendExtensionData(instance);
               break;
         }
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_EXEC_GM_CMD_ARG(), source);
      
      return instance;
   }
   #endregion
   #region Write methods
   /// <summary>
   /// Writes Name when non-empty, then each GMCmdData entry as a length-prefixed nested message
   /// under field 2.
   /// </summary>
   private static void Write(protocolCoreMonitor.CMD_GM_CMD_DATA_ARG instance, global::ProtoBuf.ProtoWriter dest)
   {
if(instance.GetType() != typeof(protocolCoreMonitor.CMD_GM_CMD_DATA_ARG))
         TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_GM_CMD_DATA_ARG), instance.GetType());
      if (instance.Name != default(string)&&instance.Name != "")
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(instance.Name, dest);
      }
      if (instance.CmdDataList != null)
      {
         System.Collections.Generic.List<protocolCoreMonitor.GMCmdData> CmdDataList = instance.CmdDataList;
         foreach(protocolCoreMonitor.GMCmdData item in CmdDataList)
         {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            // Relies on a Write overload for protocolCoreMonitor.GMCmdData, selected by the item's
            // static type.
            ProtoBufModelCoreSerializer.Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
         }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   #endregion
   #region Read methods
   /// <summary>
   /// Reads Name and a repeated list of nested GMCmdData messages. Each entry is bounded by its own
   /// sub-item token.
   /// </summary>
   private static protocolCoreMonitor.CMD_GM_CMD_DATA_ARG Read(protocolCoreMonitor.CMD_GM_CMD_DATA_ARG instance, global::ProtoBuf.ProtoReader source)
   {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
         switch (field) {
            case 1: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_GM_CMD_DATA_ARG(), source);
               
               {
                     string val = source.ReadString();
                  if (val != null) instance.Name = val;
               }
               break;
            case 2: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_GM_CMD_DATA_ARG(), source);
               
               var cmdDataList = instance.CmdDataList;
               if (cmdDataList == null) cmdDataList = new System.Collections.Generic.List<protocolCoreMonitor.GMCmdData>();
               var fieldNumber = source.FieldNumber;
               do
               {
                  global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                  // The typed null makes the GMCmdData reader create and register a new object for
                  // each entry.
                  protocolCoreMonitor.GMCmdData item = ProtoBufModelCoreSerializer.Read((protocolCoreMonitor.GMCmdData)null, source);
                  global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                  cmdDataList.Add(item);
               } while (source.TryReadFieldHeader(fieldNumber));
               break;
            default: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_GM_CMD_DATA_ARG(), source);
               
               source.AppendExtensionData(instance);
               break;
         }
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_GM_CMD_DATA_ARG(), source);
      
      return instance;
   }
   #endregion
   #region Write methods
   /// <summary>
   /// Writes Name when non-empty, and PID only when it is non-zero. A login with an empty name and
   /// PID 0 therefore produces only extension data.
   /// </summary>
   private static void Write(protocolCoreMonitor.CMD_LOGIN_ARG instance, global::ProtoBuf.ProtoWriter dest)
   {
if(instance.GetType() != typeof(protocolCoreMonitor.CMD_LOGIN_ARG))
         TypeModel.ThrowUnexpectedSubtype(typeof(protocolCoreMonitor.CMD_LOGIN_ARG), instance.GetType());
      if (instance.Name != default(string)&&instance.Name != "")
      {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(instance.Name, dest);
      }
      {
            int val = instance.PID;
            // A PID of 0 is indistinguishable on the wire from an absent PID. Both leave the
            // reader's new instance at its initial value.
            if (val != default(int))
            {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
         global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
   }
   #endregion
   #region Read methods
   /// <summary>
   /// Reads Name and PID in any order, and the last occurrence of each wins.
   /// </summary>
   private static protocolCoreMonitor.CMD_LOGIN_ARG Read(protocolCoreMonitor.CMD_LOGIN_ARG instance, global::ProtoBuf.ProtoReader source)
   {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
         switch (field) {
            case 1: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_LOGIN_ARG(), source);
               
               {
                     string val = source.ReadString();
                  if (val != null) instance.Name = val;
               }
               break;
            case 2: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_LOGIN_ARG(), source);
               
               {
                     // ReadInt32 decodes the varint as a signed 32-bit value, so a negative PID
                     // round-trips through its ten-byte encoding.
                     int val = source.ReadInt32();
                  instance.PID = val;
               }
               break;
            default: 
               if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_LOGIN_ARG(), source);
               
               source.AppendExtensionData(instance);
               break;
         }
      }
      if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new protocolCoreMonitor.CMD_LOGIN_ARG(), source);
      
      return instance;
   }
   #endregion
}
