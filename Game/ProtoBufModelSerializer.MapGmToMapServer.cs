using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufModelSerializer : TypeModel
{
	private static protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG Read(protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG value, ProtoBuf.ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
			case 1:
			{
				float num4;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG prt_GM_UPDATE_WORLD_FILL_RATE_ARG = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(prt_GM_UPDATE_WORLD_FILL_RATE_ARG, reader);
					value = prt_GM_UPDATE_WORLD_FILL_RATE_ARG;
				}
				num4 = reader.ReadSingle();
				value.rate = num4;
				break;
			}
			case 2:
			{
				float num3;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG prt_GM_UPDATE_WORLD_FILL_RATE_ARG2 = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(prt_GM_UPDATE_WORLD_FILL_RATE_ARG2, reader);
					value = prt_GM_UPDATE_WORLD_FILL_RATE_ARG2;
				}
				num3 = reader.ReadSingle();
				value.rateBigJP = num3;
				break;
			}
			case 3:
			{
				float num2;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG prt_GM_UPDATE_WORLD_FILL_RATE_ARG3 = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(prt_GM_UPDATE_WORLD_FILL_RATE_ARG3, reader);
					value = prt_GM_UPDATE_WORLD_FILL_RATE_ARG3;
				}
				num2 = reader.ReadSingle();
				value.rateSmallJP = num2;
				break;
			}
			case 4:
			{
				float num;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG prt_GM_UPDATE_WORLD_FILL_RATE_ARG4 = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(prt_GM_UPDATE_WORLD_FILL_RATE_ARG4, reader);
					value = prt_GM_UPDATE_WORLD_FILL_RATE_ARG4;
				}
				num = reader.ReadSingle();
				value.rateByBet = num;
				break;
			}
			case 5:
			{
				float num6;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG prt_GM_UPDATE_WORLD_FILL_RATE_ARG = (value = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG());
					ProtoReader.NoteObject(prt_GM_UPDATE_WORLD_FILL_RATE_ARG, reader);
				}
				num6 = reader.ReadSingle();
				value.rateFever = num6;
				break;
			}
			case 6:
			{
				float num5;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG prt_GM_UPDATE_WORLD_FILL_RATE_ARG5 = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(prt_GM_UPDATE_WORLD_FILL_RATE_ARG5, reader);
					value = prt_GM_UPDATE_WORLD_FILL_RATE_ARG5;
				}
				num5 = reader.ReadSingle();
				value.rateMachine = num5;
				break;
			}
			case 7:
			{
				float num7;
				if (value == null)
				{
					protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG prt_GM_UPDATE_WORLD_FILL_RATE_ARG6 = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
					ProtoReader.NoteObject(prt_GM_UPDATE_WORLD_FILL_RATE_ARG6, reader);
					value = prt_GM_UPDATE_WORLD_FILL_RATE_ARG6;
				}
				num7 = reader.ReadSingle();
				value.ratePersonal = num7;
				break;
			}
			default:
			{
				protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG prt_GM_UPDATE_WORLD_FILL_RATE_ARG7;
				if (value == null)
				{
					prt_GM_UPDATE_WORLD_FILL_RATE_ARG7 = (value = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG());
					ProtoReader.NoteObject(prt_GM_UPDATE_WORLD_FILL_RATE_ARG7, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		if (value == null)
		{
			protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG prt_GM_UPDATE_WORLD_FILL_RATE_ARG8 = new protocolMap.PRT_GM_UPDATE_WORLD_FILL_RATE_ARG();
			ProtoReader.NoteObject(prt_GM_UPDATE_WORLD_FILL_RATE_ARG8, reader);
			value = prt_GM_UPDATE_WORLD_FILL_RATE_ARG8;
		}
		return value;
	}

	private static void Write(protocolMap.PRT_LEVEL_UP_ARG value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(protocolMap.PRT_LEVEL_UP_ARG))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_LEVEL_UP_ARG), value.GetType());
		}
		int level = value.Level;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	private static protocolMap.PRT_LEVEL_UP_ARG Read(protocolMap.PRT_LEVEL_UP_ARG value, ProtoBuf.ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			if (i == 1)
			{
				int num;
				if (value == null)
				{
					protocolMap.PRT_LEVEL_UP_ARG prt_LEVEL_UP_ARG = new protocolMap.PRT_LEVEL_UP_ARG();
					ProtoReader.NoteObject(prt_LEVEL_UP_ARG, reader);
					value = prt_LEVEL_UP_ARG;
				}
				num = reader.ReadInt32();
				value.Level = num;
				continue;
			}
			protocolMap.PRT_LEVEL_UP_ARG prt_LEVEL_UP_ARG2;
			if (value == null)
			{
				prt_LEVEL_UP_ARG2 = (value = new protocolMap.PRT_LEVEL_UP_ARG());
				ProtoReader.NoteObject(prt_LEVEL_UP_ARG2, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			protocolMap.PRT_LEVEL_UP_ARG prt_LEVEL_UP_ARG4 = new protocolMap.PRT_LEVEL_UP_ARG();
			ProtoReader.NoteObject(prt_LEVEL_UP_ARG4, reader);
			value = prt_LEVEL_UP_ARG4;
		}
		return value;
	}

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
			List<protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData> list = machineDatas;
			foreach (protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData item in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	private static protocolMap.PRT_MACHINE_LIST_DATA_ARG Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG value, ProtoBuf.ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
			case 1:
			{
				int num;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG prt_MACHINE_LIST_DATA_ARG = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG, reader);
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
					protocolMap.PRT_MACHINE_LIST_DATA_ARG prt_MACHINE_LIST_DATA_ARG2 = new protocolMap.PRT_MACHINE_LIST_DATA_ARG();
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG2, reader);
					value = prt_MACHINE_LIST_DATA_ARG2;
				}
				list = value.MachineDatas;
				if (list == null)
				{
					list = new List<protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData>();
				}
				fieldNumber = reader.FieldNumber;
				do
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData result;
					SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					result = Read((protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(result);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				protocolMap.PRT_MACHINE_LIST_DATA_ARG prt_MACHINE_LIST_DATA_ARG3;
				if (value == null)
				{
					prt_MACHINE_LIST_DATA_ARG3 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG3, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		if (value == null)
		{
			protocolMap.PRT_MACHINE_LIST_DATA_ARG prt_MACHINE_LIST_DATA_ARG4 = new protocolMap.PRT_MACHINE_LIST_DATA_ARG();
			ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG4, reader);
			value = prt_MACHINE_LIST_DATA_ARG4;
		}
		return value;
	}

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

	private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData value, ProtoBuf.ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
			case 1:
			{
				int num;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData prt_MACHINE_LIST_DATA_ARG7 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG7, reader);
				}
				num = reader.ReadInt32();
				value.Index = num;
				break;
			}
			case 2:
			{
				protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 prt_MACHINE_LIST_DATA_ARG9;
				SubItemToken token;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData prt_MACHINE_LIST_DATA_ARG8 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG8, reader);
				}
				token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				prt_MACHINE_LIST_DATA_ARG9 = Read(value.Data1, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (prt_MACHINE_LIST_DATA_ARG9 != null)
				{
					value.Data1 = prt_MACHINE_LIST_DATA_ARG9;
				}
				break;
			}
			case 3:
			{
				protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 prt_MACHINE_LIST_DATA_ARG11;
				SubItemToken token2;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData prt_MACHINE_LIST_DATA_ARG10 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG10, reader);
				}
				token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				prt_MACHINE_LIST_DATA_ARG11 = Read(value.Data2, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				if (prt_MACHINE_LIST_DATA_ARG11 != null)
				{
					value.Data2 = prt_MACHINE_LIST_DATA_ARG11;
				}
				break;
			}
			case 4:
			{
				protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 prt_MACHINE_LIST_DATA_ARG13;
				SubItemToken token3;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData prt_MACHINE_LIST_DATA_ARG12 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG12, reader);
				}
				token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				prt_MACHINE_LIST_DATA_ARG13 = Read(value.Data3, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
				if (prt_MACHINE_LIST_DATA_ARG13 != null)
				{
					value.Data3 = prt_MACHINE_LIST_DATA_ARG13;
				}
				break;
			}
			default:
			{
				protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData prt_MACHINE_LIST_DATA_ARG14;
				if (value == null)
				{
					prt_MACHINE_LIST_DATA_ARG14 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG14, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		if (value == null)
		{
			protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData prt_MACHINE_LIST_DATA_ARG15 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData());
			ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG15, reader);
		}
		return value;
	}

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

	private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 value, ProtoBuf.ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
			case 1:
			{
				bool flag;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 prt_MACHINE_LIST_DATA_ARG8 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG8, reader);
				}
				flag = reader.ReadBoolean();
				value.HavePlayer = flag;
				break;
			}
			case 2:
			{
				bool flag2;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 prt_MACHINE_LIST_DATA_ARG7 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG7, reader);
				}
				flag2 = reader.ReadBoolean();
				value.HaveKeep = flag2;
				break;
			}
			default:
			{
				protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 prt_MACHINE_LIST_DATA_ARG9;
				if (value == null)
				{
					prt_MACHINE_LIST_DATA_ARG9 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG9, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		if (value == null)
		{
			protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1 prt_MACHINE_LIST_DATA_ARG10 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData1());
			ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG10, reader);
		}
		return value;
	}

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
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			if (i == 1)
			{
				string py;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 prt_MACHINE_LIST_DATA_ARG7 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG7, reader);
				}
				py = reader.ReadString();
				if (py != null)
				{
					value.PlayerName = py;
				}
				continue;
			}
			protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 prt_MACHINE_LIST_DATA_ARG8;
			if (value == null)
			{
				prt_MACHINE_LIST_DATA_ARG8 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2());
				ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG8, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2 prt_MACHINE_LIST_DATA_ARG9 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData2());
			ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG9, reader);
		}
		return value;
	}

	private static void Write(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3), value.GetType());
		}
		int v = value.V1;
		if (v != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(v, writer);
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

	private static protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 Read(protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 value, ProtoBuf.ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
			case 1:
			{
				int num5;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 prt_MACHINE_LIST_DATA_ARG8 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG8, reader);
				}
				num5 = reader.ReadInt32();
				value.V1 = num5;
				break;
			}
			case 2:
			{
				int num4;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 prt_MACHINE_LIST_DATA_ARG7 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG7, reader);
				}
				num4 = reader.ReadInt32();
				value.V2 = num4;
				break;
			}
			case 3:
			{
				int num3;
				if (value == null)
				{
					protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 prt_MACHINE_LIST_DATA_ARG6 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG6, reader);
				}
				num3 = reader.ReadInt32();
				value.V3 = num3;
				break;
			}
			default:
			{
				protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 prt_MACHINE_LIST_DATA_ARG9;
				if (value == null)
				{
					prt_MACHINE_LIST_DATA_ARG9 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3());
					ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG9, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
			}
		}
		if (value == null)
		{
			protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3 prt_MACHINE_LIST_DATA_ARG10 = (value = new protocolMap.PRT_MACHINE_LIST_DATA_ARG.CMachineData3());
			ProtoReader.NoteObject(prt_MACHINE_LIST_DATA_ARG10, reader);
		}
		return value;
	}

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

	private static protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG Read(protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG value, ProtoBuf.ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			if (i == 1)
			{
				int num;
				if (value == null)
				{
					protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG prt_MAPSERVER_CHANGE_TO_KEEP_ARG = new protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG();
					ProtoReader.NoteObject(prt_MAPSERVER_CHANGE_TO_KEEP_ARG, reader);
					value = prt_MAPSERVER_CHANGE_TO_KEEP_ARG;
				}
				num = reader.ReadInt32();
				value.Result = num;
				continue;
			}
			protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG prt_MAPSERVER_CHANGE_TO_KEEP_ARG2;
			if (value == null)
			{
				prt_MAPSERVER_CHANGE_TO_KEEP_ARG2 = (value = new protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG());
				ProtoReader.NoteObject(prt_MAPSERVER_CHANGE_TO_KEEP_ARG2, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG prt_MAPSERVER_CHANGE_TO_KEEP_ARG4 = new protocolMap.PRT_MAPSERVER_CHANGE_TO_KEEP_ARG();
			ProtoReader.NoteObject(prt_MAPSERVER_CHANGE_TO_KEEP_ARG4, reader);
			value = prt_MAPSERVER_CHANGE_TO_KEEP_ARG4;
		}
		return value;
	}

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

	private static protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG Read(protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG value, ProtoBuf.ProtoReader reader)
	{
		int i;
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			if (i == 1)
			{
				int num;
				if (value == null)
				{
					protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG prt_MAPSERVER_CHECK_KEEP_VALID_ARG = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG();
					ProtoReader.NoteObject(prt_MAPSERVER_CHECK_KEEP_VALID_ARG, reader);
					value = prt_MAPSERVER_CHECK_KEEP_VALID_ARG;
				}
				num = reader.ReadInt32();
				value.Result = num;
				continue;
			}
			protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG prt_MAPSERVER_CHECK_KEEP_VALID_ARG2;
			if (value == null)
			{
				prt_MAPSERVER_CHECK_KEEP_VALID_ARG2 = (value = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG());
				ProtoReader.NoteObject(prt_MAPSERVER_CHECK_KEEP_VALID_ARG2, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG prt_MAPSERVER_CHECK_KEEP_VALID_ARG4 = new protocolMap.PRT_MAPSERVER_CHECK_KEEP_VALID_ARG();
			ProtoReader.NoteObject(prt_MAPSERVER_CHECK_KEEP_VALID_ARG4, reader);
			value = prt_MAPSERVER_CHECK_KEEP_VALID_ARG4;
		}
		return value;
	}
}
