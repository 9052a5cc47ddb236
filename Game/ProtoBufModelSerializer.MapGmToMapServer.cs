/*
 * Converts a set of map-server and GM protocol messages to and from the protobuf wire format by
 * hand, with one static Write or Read overload per message type. Overload resolution picks the
 * right handler for each nested type. Each Read walks field headers until none remain, creates its
 * target on demand and registers it with NoteObject, copies the known fields, and keeps unknown
 * ones as extension data so a later Write can send them on. Each Write first requires the exact
 * declared type, then emits the known fields by number, then appends any stored extension data.
 * Nested messages are framed with StartSubItem and EndSubItem on both sides, so the
 * PRT_MACHINE_LIST_DATA_ARG handlers call the CMachineData handlers, which call the CMachineData1,
 * CMachineData2 and CMachineData3 handlers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
	/// <summary>
	/// Fills a fill-rate message from seven float fields, numbered 1 to 7, each read as a
	/// single-precision value; field 4 is stored in rateByBet. A passed-in instance is updated in
	/// place, so fields absent from the stream keep their earlier values.
	/// </summary>
	private static protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG Read(protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG value, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; a field number that appears twice simply overwrites the earlier value.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				float rate;
				// The instance is created only when the first field arrives, and NoteObject is
				// called straight after construction so the reader knows the object before any of
				// its content is read.
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG created = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				rate = reader.ReadSingle();
				value.rate = rate;
				break;
			}
			case 2:
			{
				float rateBigJP;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG created = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				rateBigJP = reader.ReadSingle();
				value.rateBigJP = rateBigJP;
				break;
			}
			case 3:
			{
				float rateSmallJP;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG created = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				rateSmallJP = reader.ReadSingle();
				value.rateSmallJP = rateSmallJP;
				break;
			}
			case 4:
			{
				float num;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG created = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				num = reader.ReadSingle();
				value.rateByBet = num;
				break;
			}
			case 5:
			{
				float rateFever;
				if (value == null)
				{
					// Assigning value inside the declaration has the same effect as the three-step
					// form used in the other cases.
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG created = (value = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG());
					ProtoReader.NoteObject(created, reader);
				}
				rateFever = reader.ReadSingle();
				value.rateFever = rateFever;
				break;
			}
			case 6:
			{
				float rateMachine;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG created = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				rateMachine = reader.ReadSingle();
				value.rateMachine = rateMachine;
				break;
			}
			case 7:
			{
				float ratePersonal;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG created = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				ratePersonal = reader.ReadSingle();
				value.ratePersonal = ratePersonal;
				break;
			}
			// Unknown field numbers are not dropped: AppendExtensionData keeps their raw data on
			// the object, and the matching Write appends it back.
			default:
			{
				if (value == null)
				{
					value = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		// An empty message still yields a fresh instance, so callers never get null back.
		if (value == null)
		{
			protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG created = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Level is written as field 1 even when it is 0, so it is always on the wire; for Level 5 the
	/// bytes are the tag 0x08 (field 1 shifted left three bits, wire type 0) followed by the varint
	/// 0x05.
	/// </summary>
	private static void Write(protocolMap.PRT_LEVEL_UP_ARG value, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance throws, because this method writes
		// only this type's fields.
		if (value.GetType() != typeof(protocolMap.PRT_LEVEL_UP_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_LEVEL_UP_ARG), value.GetType());
		}
		int level = value.Level;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		// Extension data goes last, after the known fields, so unknown fields captured by Read are
		// sent on unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Follows the same pattern as the other readers but has a single known field: field 1 goes to
	/// Level, and continue skips the extension-data branch below it.
	/// </summary>
	private static protocolMap.PRT_LEVEL_UP_ARG Read(protocolMap.PRT_LEVEL_UP_ARG value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				int num;
				if (value == null)
				{
					protocolMap.PRT_LEVEL_UP_ARG created = new protocolMap.PRT_LEVEL_UP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				num = reader.ReadInt32();
				value.Level = num;
				continue;
			}
			if (value == null)
			{
				value = new protocolMap.PRT_LEVEL_UP_ARG();
				ProtoReader.NoteObject(value, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			protocolMap.PRT_LEVEL_UP_ARG created = new protocolMap.PRT_LEVEL_UP_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// betIndex is written unconditionally, then each list item as its own field-2 entry rather
	/// than as one packed block; a null or empty MachineDatas writes no entries.
	/// </summary>
	private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG), value.GetType());
		}
		int betIndex = value.betIndex;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(betIndex, writer);
		List<protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData> machineDatas = value.MachineDatas;
		if (machineDatas != null)
		{
			foreach (protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData item in machineDatas)
			{
				// WireType.String marks a length-delimited entry, so the tag byte for field 2 is
				// 0x12. StartSubItem opens the length-prefixed section, and its token must go back
				// to EndSubItem after the nested Write so the nesting stays in order.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads betIndex from field 1 and machine entries from field 2, where each entry is a
	/// length-delimited CMachineData.
	/// </summary>
	private static protocolMap.PRT_MACHINE_LIST_DATA_ARG Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				int num;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG());
					ProtoReader.NoteObject(created, reader);
				}
				num = reader.ReadInt32();
				value.betIndex = num;
				break;
			}
			case 2:
			{
				List<protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData> list;
				int fieldNumber;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				list = value.MachineDatas;
				if (list == null)
				{
					list = new List<protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData>();
				}
				// The field number is saved so that TryReadFieldHeader can keep consuming
				// back-to-back entries with that same number in one pass. It stops at the first
				// different header and leaves that header for the outer loop.
				fieldNumber = reader.FieldNumber;
				do
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData result;
					SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each entry is read into a fresh CMachineData by passing null. The read sits
					// between StartSubItem and EndSubItem so the nested reader stops at the
					// entry's length boundary.
					result = Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(result);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		if (value == null)
		{
			protocolMap.PRT_MACHINE_LIST_DATA_ARG created = new protocolMap.PRT_MACHINE_LIST_DATA_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Index is skipped when 0, and each of Data1, Data2 and Data3 is skipped when null, so a
	/// reader that meets none of these fields leaves them as the constructor set them. The nested
	/// objects go out as fields 2, 3 and 4.
	/// </summary>
	private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData), value.GetType());
		}
		int index = value.Index;
		if (index != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(index, writer);
		}
		protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 data = value.Data1;
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(data, writer);
			Write(data, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 data2 = value.Data2;
		if (data2 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(data2, writer);
			Write(data2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 data3 = value.Data3;
		if (data3 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(data3, writer);
			Write(data3, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Passing the current Data1, Data2 or Data3 into the nested Read means a repeated occurrence
	/// of that field merges into the object already there instead of replacing it.
	/// </summary>
	private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				int num;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
					ProtoReader.NoteObject(created, reader);
				}
				num = reader.ReadInt32();
				value.Index = num;
				break;
			}
			case 2:
			{
				protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 data1;
				SubItemToken token;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
					ProtoReader.NoteObject(created, reader);
				}
				token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				data1 = Read(value.Data1, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The nested readers in this class never return null, because each ends by
				// creating an instance if none exists, so this assignment always happens.
				if (data1 != null)
				{
					value.Data1 = data1;
				}
				break;
			}
			case 3:
			{
				protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 data2;
				SubItemToken token2;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
					ProtoReader.NoteObject(created, reader);
				}
				token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				data2 = Read(value.Data2, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				if (data2 != null)
				{
					value.Data2 = data2;
				}
				break;
			}
			case 4:
			{
				protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 data3;
				SubItemToken token3;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
					ProtoReader.NoteObject(created, reader);
				}
				token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				data3 = Read(value.Data3, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
				if (data3 != null)
				{
					value.Data3 = data3;
				}
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		if (value == null)
		{
			protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// Each flag is written only when true, and false flags are omitted. HavePlayer true on its own
	/// gives the bytes 0x08 0x01, and setting HaveKeep true as well appends 0x10 0x01.
	/// </summary>
	private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1), value.GetType());
		}
		bool havePlayer = value.HavePlayer;
		if (havePlayer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(havePlayer, writer);
		}
		bool haveKeep = value.HaveKeep;
		if (haveKeep)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(haveKeep, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Fields 1 and 2 are read as booleans into HavePlayer and HaveKeep; since false is never
	/// written, a flag that was false on the sender does not appear at all and keeps the receiver's
	/// current value.
	/// </summary>
	private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				bool flag;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1());
					ProtoReader.NoteObject(created, reader);
				}
				flag = reader.ReadBoolean();
				value.HavePlayer = flag;
				break;
			}
			case 2:
			{
				bool haveKeep;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1());
					ProtoReader.NoteObject(created, reader);
				}
				haveKeep = reader.ReadBoolean();
				value.HaveKeep = haveKeep;
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		if (value == null)
		{
			protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// PlayerName is written as field 1 only when it is neither null nor empty, so those two cases
	/// look the same on the wire.
	/// </summary>
	private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2), value.GetType());
		}
		string playerName = value.PlayerName;
		if (playerName != null && !(playerName == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(playerName, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				string py;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2());
					ProtoReader.NoteObject(created, reader);
				}
				py = reader.ReadString();
				// PlayerName is overwritten only when a non-null string comes back; otherwise the
				// value already on the object stays.
				if (py != null)
				{
					value.PlayerName = py;
				}
				continue;
			}
			if (value == null)
			{
				value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2();
				ProtoReader.NoteObject(value, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// V1, V2 and V3 go out as fields 1 to 3, and each is skipped when 0; for example, V1 = 0, V2 =
	/// 3 and V3 = 0 produce only the bytes 0x10 0x03.
	/// </summary>
	private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3), value.GetType());
		}
		int v1 = value.V1;
		if (v1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(v1, writer);
		}
		int v2 = value.V2;
		if (v2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(v2, writer);
		}
		int v3 = value.V3;
		if (v3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(v3, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads V1, V2 and V3 from fields 1 to 3; a field that was skipped as 0 by the writer leaves
	/// the target's current value in place.
	/// </summary>
	private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				int v1;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3());
					ProtoReader.NoteObject(created, reader);
				}
				v1 = reader.ReadInt32();
				value.V1 = v1;
				break;
			}
			case 2:
			{
				int v2;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3());
					ProtoReader.NoteObject(created, reader);
				}
				v2 = reader.ReadInt32();
				value.V2 = v2;
				break;
			}
			case 3:
			{
				int v3;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3());
					ProtoReader.NoteObject(created, reader);
				}
				v3 = reader.ReadInt32();
				value.V3 = v3;
				break;
			}
			default:
			{
				if (value == null)
				{
					value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		if (value == null)
		{
			protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 created = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// Result is always written as field 1, even when 0; a negative Result is encoded as a
	/// sign-extended varint and so takes ten bytes, as standard protobuf int32 encoding requires.
	/// </summary>
	private static void Write(protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG), value.GetType());
		}
		int result = value.Result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads Result from field 1 and routes every other field to extension data.
	/// </summary>
	private static protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG Read(protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				int num;
				if (value == null)
				{
					protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG created = new protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				num = reader.ReadInt32();
				value.Result = num;
				continue;
			}
			if (value == null)
			{
				value = new protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG();
				ProtoReader.NoteObject(value, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG created = new protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Uses the same layout as PRT_MAPSERVER_CHANGE_TO_KEEP_ARG, with Result as field 1. The two
	/// messages are therefore identical on the wire, and the receiver must already know which type
	/// to read.
	/// </summary>
	private static void Write(protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG), value.GetType());
		}
		int result = value.Result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors the PRT_MAPSERVER_CHANGE_TO_KEEP_ARG reader: field 1 fills Result, and anything else
	/// is kept as extension data.
	/// </summary>
	private static protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG Read(protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				int num;
				if (value == null)
				{
					protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG created = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				num = reader.ReadInt32();
				value.Result = num;
				continue;
			}
			if (value == null)
			{
				value = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG();
				ProtoReader.NoteObject(value, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG created = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}
}
