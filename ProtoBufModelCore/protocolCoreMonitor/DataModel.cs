/*
 * Declares protobuf-net message contracts for GM command lists, sub-monitor login, log updates,
 * status sync and commands carrying app names or a GM command string. Each class maps its
 * properties to field numbers through ProtoMember. Those numbers, not the property names, fix the
 * wire format. Two messages nest others as repeated fields: GMCmdData inside CMD_GM_CMD_DATA_ARG,
 * and LogItem inside CMD_UPDATE_LOG_ARG. Every class implements IExtensible, so fields it does not
 * recognise are kept in its extension object instead of being dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace protocolCoreMonitor
{
	#region Messages
	[Serializable, ProtoContract(Name=@"GMCmdData")]
	public partial class GMCmdData : IExtensible
	{
		/// <summary>
		/// Holds unrecognised fields met during deserialization. Extensible.GetExtensionObject
		/// creates it on demand when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Starts as "" to match the DefaultValue attribute, so an unset Cmd reads as empty rather
		/// than null.
		/// </summary>
		private string _Cmd = "";
		private string _Info = "";

		public GMCmdData() {}

		/// <summary>
		/// The field is optional with default "", so protobuf-net omits it when the value is empty.
		/// An empty Cmd and a missing one therefore decode the same.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"Cmd", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Cmd
		{
			get { return _Cmd; }
			set { _Cmd = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"Info", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Info
		{
			get { return _Info; }
			set { _Info = value; }
		}
		/// <summary>
		/// Implemented explicitly, so the extension store is reachable only through the IExtensible
		/// interface, which protobuf-net uses.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CMD_GM_CMD_DATA_ARG")]
	public partial class CMD_GM_CMD_DATA_ARG : IExtensible
	{
		private IExtension extensionObject;
		private string _Name = "";

		public CMD_GM_CMD_DATA_ARG() {}

		[ProtoMember(1, IsRequired = false, Name=@"Name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}  
		/// <summary>
		/// The list has no setter, so protobuf-net adds each decoded item of repeated field 2 to
		/// this instance. Deserializing into an object that already holds items appends to them
		/// rather than replacing them.
		/// </summary>
		private readonly List<GMCmdData> _CmdDataList = new List<GMCmdData>();
		[ProtoMember(2, Name=@"CmdDataList", DataFormat = DataFormat.Default)]
		public List<GMCmdData> CmdDataList {
			get { return _CmdDataList; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CMD_LOGIN_SUB_MONITOR_ARG")]
	public partial class CMD_LOGIN_SUB_MONITOR_ARG : IExtensible
	{
		private IExtension extensionObject;
		private int _ServerSubID;

		public CMD_LOGIN_SUB_MONITOR_ARG() {}

		/// <summary>
		/// Marked required, so it is written even when zero. TwosComplement encodes it as a plain
		/// varint, where a negative value such as -1 takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"ServerSubID", DataFormat = DataFormat.TwosComplement)]
		public int ServerSubID
		{
			get { return _ServerSubID; }
			set { _ServerSubID = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) 
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"LogItem")]
	public partial class LogItem : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// Zero matches DefaultValue(default(int)), so a LogType of 0 is not written and reads back
		/// as 0.
		/// </summary>
		private int _LogType = (int)0;
		private string _LogMsg = "";
		/// <summary>
		/// The unsigned serial is sent as a plain varint. A value of 0 equals the default and is
		/// omitted.
		/// </summary>
		private uint _MsgSerial = (uint)0;

		public LogItem() {}

		[ProtoMember(1, IsRequired = false, Name=@"LogType", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LogType
		{
			get { return _LogType; }
			set { _LogType = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"LogMsg", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string LogMsg
		{
			get { return _LogMsg; }
			set { _LogMsg = value; }
		}

		[ProtoMember(3, IsRequired = false, Name=@"MsgSerial", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint MsgSerial
		{
			get { return _MsgSerial; }
			set { _MsgSerial = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CMD_UPDATE_LOG_ARG")]
	public partial class CMD_UPDATE_LOG_ARG : IExtensible
	{
		private IExtension extensionObject;
		private string _Name = "";
		/// <summary>
		/// Backs the required Init field, which is written whether it is true or false.
		/// </summary>
		private bool _Init;
		/// <summary>
		/// Repeated field 3. Decoded LogItem entries are appended to this existing list.
		/// </summary>
		private readonly List<LogItem> _LogItems = new List<LogItem>();

		public CMD_UPDATE_LOG_ARG() {}

		[ProtoMember(1, IsRequired = true, Name=@"Init", DataFormat = DataFormat.Default)]
		public bool Init
		{
			get { return _Init; }
			set { _Init = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		[ProtoMember(3, Name=@"LogItems", DataFormat = DataFormat.Default)]
		public List<LogItem> LogItems {
			get { return _LogItems; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CMD_STATUS_SYNC_ARG")]
	public partial class CMD_STATUS_SYNC_ARG : IExtensible
	{
		private IExtension extensionObject;
		private string _Name = "";
		/// <summary>
		/// Required Status, so a value of 0 still appears on the wire, unlike the optional Name.
		/// </summary>
		private int _Status;

		public CMD_STATUS_SYNC_ARG() {}

		[ProtoMember(1, IsRequired = true, Name=@"Status", DataFormat = DataFormat.TwosComplement)]
		public int Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"Name", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PRT_COMMAND_ARG")]
	public partial class PRT_COMMAND_ARG : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// Unlike the optional strings, this has no initializer and stays null until assigned, even
		/// though field 1 is required.
		/// </summary>
		private string _Command;
		/// <summary>
		/// Each string in AppNames becomes one occurrence of repeated field 2. An empty list writes
		/// nothing.
		/// </summary>
		private readonly List<string> _AppNames = new List<string>();

		public PRT_COMMAND_ARG() {}

		[ProtoMember(1, IsRequired = true, Name=@"Command", DataFormat = DataFormat.Default)]
		public string Command
		{
			get { return _Command; }
			set { _Command = value; }
		}

		[ProtoMember(2, Name=@"AppNames", DataFormat = DataFormat.Default)]
		public List<string> AppNames {
			get { return _AppNames; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PRT_EXEC_GM_CMD_ARG")]
	public partial class PRT_EXEC_GM_CMD_ARG : IExtensible
	{
		private IExtension extensionObject;
		/// <summary>
		/// Like PRT_COMMAND_ARG.Command, this has no initializer and stays null until set, while
		/// field 1 is marked required.
		/// </summary>
		private string _Command;

		public PRT_EXEC_GM_CMD_ARG() {}

		[ProtoMember(1, IsRequired = true, Name=@"Command", DataFormat = DataFormat.Default)]
		public string Command
		{
			get { return _Command; }
			set { _Command = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion

}
