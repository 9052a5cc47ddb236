/*
 * Reads and writes a set of account and database protocol messages and two enums in the protocol
 * buffers wire format, using field-by-field routines built on protobuf-net's ProtoReader and
 * ProtoWriter. Each message type has a Write that emits its fields in field-number order, then any
 * stored extension data. Each message type also has a Read that loops over field headers until the
 * reader reports zero, creates the target object the first time it is needed, and assigns each
 * field it recognises. Unknown field numbers are kept as extension data on the object, so a Read
 * followed by a Write carries them through. CMD_SAVE_ARG nests a Player as a length-prefixed
 * sub-message, and its Read and Write call the Player routines between StartSubItem and
 * EndSubItem.
 */
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
	/// <summary>
	/// Builds or fills a PRT_ThirdPartyCB_1758Play_423IABResult_ARG from the current message.
	/// Fields 1 (AgentID), 2 (Ack) and 3 (Message) are read, and any other field number is stored
	/// as extension data. When obj is passed in non-null, the fields found overwrite its values and
	/// absent fields keep theirs. When obj is null a new instance is made, so the result is never
	/// null.
	/// </summary>
	private static protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG Read(protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns zero at the end of the message or sub-message, which ends the
		// loop. Fields may arrive in any order, and a repeated scalar field overwrites the earlier
		// value, so the last one wins.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The instance is created lazily and registered with NoteObject before any value
				// is assigned, so the reader knows which object is being built. Every branch
				// repeats this because any field may be the first one seen.
				if (obj == null)
				{
					protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG created = new protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint agentID = reader.ReadUInt32();
				obj.AgentID = agentID;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG created = new protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Ack is a signed int32, so a negative value is encoded as a ten-byte varint under
				// the protocol buffers int32 rules.
				int ack = reader.ReadInt32();
				obj.Ack = ack;
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG created = new protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string message = reader.ReadString();
				// A null string leaves any existing Message in place rather than clearing it.
				if (message != null)
				{
					obj.Message = message;
				}
			}
			else
			{
				if (obj == null)
				{
					protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG created = new protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Unrecognised fields, for example a field 4 sent by a newer peer, are stored on
				// the object so that a later Write can emit them again instead of dropping them.
				reader.AppendExtensionData(obj);
			}
		}
		// Reached when the input held no fields. An empty payload therefore still yields a fresh
		// instance with constructor defaults rather than null.
		if (obj == null)
		{
			protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG created = new protocolAccount.PRT_ThirdPartyCB_1758Play_423IABResult_ARG();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes the enum as field 1 with a varint value: PROTOCOL_VERSION becomes 1 and PROTOCOL_NONE
	/// becomes 0. Any other value, such as a cast integer the enum does not declare, goes to
	/// ThrowEnumException.
	/// </summary>
	private static void Write(protocolAccount.Version obj, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (obj == protocolAccount.Version.PROTOCOL_VERSION)
		{
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
		}
		else if (obj == protocolAccount.Version.PROTOCOL_NONE)
		{
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
		else
		{
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
		}
	}

	/// <summary>
	/// Reads only the varint value, so the caller must already have consumed the field header;
	/// Write, by contrast, emits the header itself. A wire value of 1 maps to PROTOCOL_VERSION and
	/// 0 to PROTOCOL_NONE, while any other value, say 2, reaches ThrowEnumException. The obj
	/// argument is not consulted; the result depends only on the wire value.
	/// </summary>
	private static protocolAccount.Version Read(protocolAccount.Version obj, ProtoBuf.ProtoReader reader)
	{
		protocolAccount.Version result = default(protocolAccount.Version);
		int value = reader.ReadInt32();
		if (value == 1)
		{
			result = protocolAccount.Version.PROTOCOL_VERSION;
		}
		else if (value == 0)
		{
			result = protocolAccount.Version.PROTOCOL_NONE;
		}
		else
		{
			reader.ThrowEnumException(typeof(protocolAccount.Version), value);
		}
		return result;
	}

	/// <summary>
	/// Writes field header 1, then maps each command to its fixed wire number, from CMD_LOAD 1001
	/// through CMD_SAVE_PART 1004. These numbers must match the Read below and any peer, so
	/// renumbering a member here alone would break decoding on the other side.
	/// </summary>
	private static void Write(protocolDB.Cmd obj, ProtoBuf.ProtoWriter writer)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		if (obj == protocolDB.Cmd.CMD_LOAD)
		{
			ProtoBuf.ProtoWriter.WriteInt32(1001, writer);
		}
		else if (obj == protocolDB.Cmd.CMD_LOAD_SHARE)
		{
			ProtoBuf.ProtoWriter.WriteInt32(1002, writer);
		}
		else if (obj == protocolDB.Cmd.CMD_SAVE)
		{
			ProtoBuf.ProtoWriter.WriteInt32(1003, writer);
		}
		else if (obj == protocolDB.Cmd.CMD_SAVE_PART)
		{
			ProtoBuf.ProtoWriter.WriteInt32(1004, writer);
		}
		else
		{
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
		}
	}

	/// <summary>
	/// Inverse of the Cmd Write: 1001 gives CMD_LOAD, 1002 CMD_LOAD_SHARE, 1003 CMD_SAVE and 1004
	/// CMD_SAVE_PART. Values outside that set, including 0, are rejected through ThrowEnumException
	/// rather than mapped to a default. As with Version, the header must already have been
	/// consumed.
	/// </summary>
	private static protocolDB.Cmd Read(protocolDB.Cmd obj, ProtoBuf.ProtoReader reader)
	{
		protocolDB.Cmd result = default(protocolDB.Cmd);
		int value = reader.ReadInt32();
		if (value == 1001)
		{
			result = protocolDB.Cmd.CMD_LOAD;
		}
		else if (value == 1002)
		{
			result = protocolDB.Cmd.CMD_LOAD_SHARE;
		}
		else if (value == 1003)
		{
			result = protocolDB.Cmd.CMD_SAVE;
		}
		else if (value == 1004)
		{
			result = protocolDB.Cmd.CMD_SAVE_PART;
		}
		else
		{
			reader.ThrowEnumException(typeof(protocolDB.Cmd), value);
		}
		return result;
	}

	/// <summary>
	/// Writes fields 1 (AgentID), 2 (AccountId), 3 (Name) and 4 (Flag) in order. The integer fields
	/// are written even when zero, while Name is omitted when null. A reader then sees no field 3
	/// and keeps whatever Name its instance already had.
	/// </summary>
	private static void Write(protocolDB.CMD_LOAD_ARG obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance is rejected through
		// ThrowUnexpectedSubtype, since this routine knows only the base layout. obj must be
		// non-null, because GetType is called on it first.
		if (obj.GetType() != typeof(protocolDB.CMD_LOAD_ARG))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.CMD_LOAD_ARG), obj.GetType());
		}
		uint agentID = obj.AgentID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(agentID, writer);
		uint accountId = obj.AccountId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(accountId, writer);
		string name = obj.Name;
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		uint flag = obj.Flag;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(flag, writer);
		// Extension data captured by an earlier Read goes last, after the known fields. Protocol
		// buffers readers accept this because field order on the wire is not fixed.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Uses the same lazy-create, merge-into-existing loop as the other Reads, over fields 1 to 4;
	/// other field numbers go to extension data.
	/// </summary>
	private static protocolDB.CMD_LOAD_ARG Read(protocolDB.CMD_LOAD_ARG obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					protocolDB.CMD_LOAD_ARG created = new protocolDB.CMD_LOAD_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint agentID = reader.ReadUInt32();
				obj.AgentID = agentID;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					protocolDB.CMD_LOAD_ARG created = new protocolDB.CMD_LOAD_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint accountId = reader.ReadUInt32();
				obj.AccountId = accountId;
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					protocolDB.CMD_LOAD_ARG created = new protocolDB.CMD_LOAD_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string name = reader.ReadString();
				if (name != null)
				{
					obj.Name = name;
				}
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					protocolDB.CMD_LOAD_ARG created = new protocolDB.CMD_LOAD_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint flag = reader.ReadUInt32();
				obj.Flag = flag;
			}
			else
			{
				if (obj == null)
				{
					protocolDB.CMD_LOAD_ARG created = new protocolDB.CMD_LOAD_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// A CMD_LOAD_ARG Write never produces an empty payload, because fields 1, 2 and 4 are
		// unconditional. Empty input from elsewhere still returns a new instance here.
		if (obj == null)
		{
			protocolDB.CMD_LOAD_ARG created = new protocolDB.CMD_LOAD_ARG();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes AgentID and AccountId unconditionally as fields 1 and 2, and Act as field 3 only when
	/// it is non-null.
	/// </summary>
	private static void Write(protocolDB.CMD_LOAD_SHARE_ARG obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(protocolDB.CMD_LOAD_SHARE_ARG))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.CMD_LOAD_SHARE_ARG), obj.GetType());
		}
		uint agentID = obj.AgentID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(agentID, writer);
		uint accountId = obj.AccountId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(accountId, writer);
		string act = obj.Act;
		if (act != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(act, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the Write above: fields 1 to 3 are assigned as read, a null Act string leaves the
	/// current value, and any unknown field is kept as extension data.
	/// </summary>
	private static protocolDB.CMD_LOAD_SHARE_ARG Read(protocolDB.CMD_LOAD_SHARE_ARG obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					protocolDB.CMD_LOAD_SHARE_ARG created = new protocolDB.CMD_LOAD_SHARE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint agentID = reader.ReadUInt32();
				obj.AgentID = agentID;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					protocolDB.CMD_LOAD_SHARE_ARG created = new protocolDB.CMD_LOAD_SHARE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint accountId = reader.ReadUInt32();
				obj.AccountId = accountId;
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					protocolDB.CMD_LOAD_SHARE_ARG created = new protocolDB.CMD_LOAD_SHARE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string act = reader.ReadString();
				if (act != null)
				{
					obj.Act = act;
				}
			}
			else
			{
				if (obj == null)
				{
					protocolDB.CMD_LOAD_SHARE_ARG created = new protocolDB.CMD_LOAD_SHARE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			protocolDB.CMD_LOAD_SHARE_ARG created = new protocolDB.CMD_LOAD_SHARE_ARG();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes the save request: AgentID as field 1, the optional Player as nested field 2, then
	/// five int fields 3 to 7 that are always written, zeros included, and finally extension data.
	/// </summary>
	private static void Write(protocolDB.CMD_SAVE_ARG obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(protocolDB.CMD_SAVE_ARG))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.CMD_SAVE_ARG), obj.GetType());
		}
		uint agentID = obj.AgentID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(agentID, writer);
		protocolDB.Player playerData = obj.PlayerData;
		if (playerData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			// StartSubItem opens a length-delimited section for the nested Player, and EndSubItem
			// closes it with the returned token. The two must pair up around exactly one Write of
			// the Player. With a null PlayerData nothing at all is written for field 2.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(playerData, writer);
			Write(playerData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int callBackType = obj.CallBackType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		// WriteInt32 on a negative value such as -1 produces a ten-byte varint, so negative
		// callback values take more space than small positive ones.
		ProtoBuf.ProtoWriter.WriteInt32(callBackType, writer);
		int callBackValue = obj.CallBackValue1;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(callBackValue, writer);
		int callBackValue2 = obj.CallBackValue2;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(callBackValue2, writer);
		int randAccessCode = obj.RandAccessCode;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(randAccessCode, writer);
		int netVipSeq = obj.NetVipSeq;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(netVipSeq, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a save request; field 2 is decoded as a nested Player message, and the other known
	/// fields are plain integers.
	/// </summary>
	private static protocolDB.CMD_SAVE_ARG Read(protocolDB.CMD_SAVE_ARG obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_ARG created = new protocolDB.CMD_SAVE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint agentID = reader.ReadUInt32();
				obj.AgentID = agentID;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_ARG created = new protocolDB.CMD_SAVE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The existing PlayerData, if any, is passed to the Player Read, so a second field
				// 2 in the same message merges into it rather than replacing it.
				protocolDB.Player playerData = obj.PlayerData;
				// The sub-item token limits the Player Read to the nested message's bytes: its
				// loop stops at that boundary because ReadFieldHeader returns zero there.
				// EndSubItem then resumes the outer message.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				protocolDB.Player player = Read(playerData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The Player Read below always returns an instance, so this assignment runs
				// whenever field 2 is present.
				if (player != null)
				{
					obj.PlayerData = player;
				}
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_ARG created = new protocolDB.CMD_SAVE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int callBackType = reader.ReadInt32();
				obj.CallBackType = callBackType;
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_ARG created = new protocolDB.CMD_SAVE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int callBackValue = reader.ReadInt32();
				obj.CallBackValue1 = callBackValue;
			}
			else if (field == 5)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_ARG created = new protocolDB.CMD_SAVE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int callBackValue2 = reader.ReadInt32();
				obj.CallBackValue2 = callBackValue2;
			}
			else if (field == 6)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_ARG created = new protocolDB.CMD_SAVE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int randAccessCode = reader.ReadInt32();
				obj.RandAccessCode = randAccessCode;
			}
			else if (field == 7)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_ARG created = new protocolDB.CMD_SAVE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int netVipSeq = reader.ReadInt32();
				obj.NetVipSeq = netVipSeq;
			}
			else
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_ARG created = new protocolDB.CMD_SAVE_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			protocolDB.CMD_SAVE_ARG created = new protocolDB.CMD_SAVE_ARG();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Unlike the other writers, this one writes fields 3 to 8 only when non-zero, while AgentID
	/// and Id are always written. For example, a part save with Level 5 and every other value zero
	/// emits only fields 1, 2 and 3.
	/// </summary>
	private static void Write(protocolDB.CMD_SAVE_PART_ARG obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(protocolDB.CMD_SAVE_PART_ARG))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.CMD_SAVE_PART_ARG), obj.GetType());
		}
		uint agentID = obj.AgentID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(agentID, writer);
		uint id = obj.Id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		uint level = obj.Level;
		if (level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		}
		ulong exp = obj.Exp;
		if (exp != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(exp, writer);
		}
		int vipPoint = obj.VipPoint;
		// VipPoint is signed, so a negative value counts as non-zero and is written, as a ten-byte
		// varint.
		if (vipPoint != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(vipPoint, writer);
		}
		ulong points = obj.Points;
		if (points != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(points, writer);
		}
		ulong freePoints = obj.FreePoints;
		if (freePoints != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt64(freePoints, writer);
		}
		long updateTime = obj.UpdateTime;
		if (updateTime != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(updateTime, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Because the writer omits zero values for fields 3 to 8, an absent field is simply left
	/// untouched here. A fresh instance keeps its constructor value for that field, and a passed-in
	/// obj keeps its old value.
	/// </summary>
	private static protocolDB.CMD_SAVE_PART_ARG Read(protocolDB.CMD_SAVE_PART_ARG obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_PART_ARG created = new protocolDB.CMD_SAVE_PART_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint agentID = reader.ReadUInt32();
				obj.AgentID = agentID;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_PART_ARG created = new protocolDB.CMD_SAVE_PART_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint id = reader.ReadUInt32();
				obj.Id = id;
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_PART_ARG created = new protocolDB.CMD_SAVE_PART_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint level = reader.ReadUInt32();
				obj.Level = level;
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_PART_ARG created = new protocolDB.CMD_SAVE_PART_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				ulong exp = reader.ReadUInt64();
				obj.Exp = exp;
			}
			else if (field == 5)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_PART_ARG created = new protocolDB.CMD_SAVE_PART_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int vipPoint = reader.ReadInt32();
				obj.VipPoint = vipPoint;
			}
			else if (field == 6)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_PART_ARG created = new protocolDB.CMD_SAVE_PART_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				ulong points = reader.ReadUInt64();
				obj.Points = points;
			}
			else if (field == 7)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_PART_ARG created = new protocolDB.CMD_SAVE_PART_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				ulong freePoints = reader.ReadUInt64();
				obj.FreePoints = freePoints;
			}
			else if (field == 8)
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_PART_ARG created = new protocolDB.CMD_SAVE_PART_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// UpdateTime is read as a signed 64-bit varint, matching the WriteInt64 in the
				// writer.
				long updateTime = reader.ReadInt64();
				obj.UpdateTime = updateTime;
			}
			else
			{
				if (obj == null)
				{
					protocolDB.CMD_SAVE_PART_ARG created = new protocolDB.CMD_SAVE_PART_ARG();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			protocolDB.CMD_SAVE_PART_ARG created = new protocolDB.CMD_SAVE_PART_ARG();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes a full player record. Fields 1 to 11 are always written, zeros included, except Name
	/// (3), which like Data (12) is written only when non-null; Apps (13) is written only when
	/// non-zero. The CMD_SAVE_ARG writer also calls this inside a sub-item, so it must emit nothing
	/// beyond its own fields.
	/// </summary>
	private static void Write(protocolDB.Player obj, ProtoBuf.ProtoWriter writer)
	{
		// Same exact-type check as the other writers; a derived Player is rejected before any
		// field is written.
		if (obj.GetType() != typeof(protocolDB.Player))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolDB.Player), obj.GetType());
		}
		uint id = obj.Id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
		uint accountId = obj.AccountId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(accountId, writer);
		string name = obj.Name;
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		uint flag = obj.Flag;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(flag, writer);
		uint gmLevel = obj.GmLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(gmLevel, writer);
		uint level = obj.Level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(level, writer);
		ulong exp = obj.Exp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt64(exp, writer);
		int vipPoint = obj.VipPoint;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(vipPoint, writer);
		ulong points = obj.Points;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt64(points, writer);
		ulong freePoints = obj.FreePoints;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt64(freePoints, writer);
		long updateTime = obj.UpdateTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(updateTime, writer);
		byte[] data = obj.Data;
		if (data != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
			// Data is written as a length-prefixed byte field. An empty array still produces field
			// 12 with length zero, whereas null writes nothing.
			ProtoBuf.ProtoWriter.WriteBytes(data, writer);
		}
		int apps = obj.Apps;
		// When Apps is zero it is left off the wire, so a reader keeps its existing or default
		// Apps value.
		if (apps != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(apps, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a player record, either at top level or inside a CMD_SAVE_ARG sub-item. Fields 1 to 13
	/// are assigned as read, and unknown numbers are kept as extension data.
	/// </summary>
	private static protocolDB.Player Read(protocolDB.Player obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint id = reader.ReadUInt32();
				obj.Id = id;
			}
			else if (field == 2)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint accountId = reader.ReadUInt32();
				obj.AccountId = accountId;
			}
			else if (field == 3)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string name = reader.ReadString();
				if (name != null)
				{
					obj.Name = name;
				}
			}
			else if (field == 4)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint flag = reader.ReadUInt32();
				obj.Flag = flag;
			}
			else if (field == 5)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint gmLevel = reader.ReadUInt32();
				obj.GmLevel = gmLevel;
			}
			else if (field == 6)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				uint level = reader.ReadUInt32();
				obj.Level = level;
			}
			else if (field == 7)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				ulong exp = reader.ReadUInt64();
				obj.Exp = exp;
			}
			else if (field == 8)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int vipPoint = reader.ReadInt32();
				obj.VipPoint = vipPoint;
			}
			else if (field == 9)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				ulong points = reader.ReadUInt64();
				obj.Points = points;
			}
			else if (field == 10)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				ulong freePoints = reader.ReadUInt64();
				obj.FreePoints = freePoints;
			}
			else if (field == 11)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				long updateTime = reader.ReadInt64();
				obj.UpdateTime = updateTime;
			}
			else if (field == 12)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// AppendBytes adds the field's bytes to the end of the current Data instead of
				// replacing it. With an existing obj whose Data is already set, or with field 12
				// appearing twice, the result is the concatenation. A fresh instance with null
				// Data gets just the bytes read.
				byte[] array = ProtoBuf.ProtoReader.AppendBytes(obj.Data, reader);
				if (array != null)
				{
					obj.Data = array;
				}
			}
			else if (field == 13)
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int apps = reader.ReadInt32();
				obj.Apps = apps;
			}
			else
			{
				if (obj == null)
				{
					protocolDB.Player created = new protocolDB.Player();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// Guarantees a non-null result, which the CMD_SAVE_ARG Read relies on when it assigns
		// PlayerData.
		if (obj == null)
		{
			protocolDB.Player created = new protocolDB.Player();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
