/*
 * Defines the protobuf-net message contracts for several protocol groups (map, database, RDX API
 * and monitor), each a plain data class whose properties are bound to protobuf field numbers
 * through ProtoMember attributes. Callers fill an instance and pass it to protobuf-net to write,
 * or let protobuf-net construct and populate one from bytes; the classes hold no behaviour of
 * their own beyond storage. Each contract implements IExtensible, so fields whose numbers are not
 * declared here are kept in a per-instance extension object instead of being dropped. Only the
 * field numbers and wire types matter on the wire; property and class names do not.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace protocolCoreMap
{
	/// <summary>
	/// Carries a single text field under tag 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CMD_CLIENT_LOG_ARG")]
	public class CMD_CLIENT_LOG_ARG : IExtensible
	{
		private string _message;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field even when it holds its default, so
		/// the reader sees it present.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = DataFormat.Default)]
		public string message
		{
            get { return _message; }
            set { _message = value; }
        }
		private IExtension extensionObject;

		/// <summary>
		/// protobuf-net calls this to store fields it does not recognise. With createIfMissing
		/// false it can return null when nothing was stored, and with true it creates the holder in
		/// extensionObject on first use. This lets a message with newer fields survive a read and
		/// re-write unchanged.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds one required integer under tag 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PRT_DISCONNECT_ARG")]
	public class PRT_DISCONNECT_ARG : IExtensible
	{
		private int _Ack;
		/// <summary>
		/// TwosComplement writes the int as a plain varint with no zigzag step, so small positive
		/// values take one byte but any negative value, such as -1, is sign-extended and takes ten
		/// bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"Ack", DataFormat = DataFormat.TwosComplement)]
		public int Ack
		{
            get { return _Ack; }
            set { _Ack = value; }
        }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PRT_MSG_BOX_ARG")]
	public class PRT_MSG_BOX_ARG : IExtensible
	{
		/// <summary>
		/// Written even when zero because the member is required.
		/// </summary>
		private int _Ack;
		[ProtoMember(1, IsRequired = true, Name=@"Ack", DataFormat = DataFormat.TwosComplement)]
		public int Ack
		{
            get { return _Ack; }
            set { _Ack = value; }
        }
		/// <summary>
		/// The field initializer and DefaultValue both use "", and because the member is optional
		/// protobuf-net skips it when it equals "". A reader that finds tag 2 absent therefore
		/// keeps "", never null.
		/// </summary>
		private string _Msg = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"Msg", DataFormat = DataFormat.Default)]
		public string Msg
		{
            get { return _Msg; }
            set { _Msg = value; }
        }
		/// <summary>
		/// Getter only, so protobuf-net appends each tag 3 entry to this existing list on read.
		/// Reading into an instance that already has items adds to them rather than replacing them,
		/// and an empty list writes nothing.
		/// </summary>
		private readonly List<string> _Args = new List<string>();
		[ProtoMember(3, Name=@"Args", DataFormat = DataFormat.Default)]
		public List<string> Args
		{
			get { return _Args; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same layout as the RDX API contract of the same name: one required string under tag 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PRT_GM_ANNO_ARG")]
	public class PRT_GM_ANNO_ARG : IExtensible
	{
		private string _Msg;
		[ProtoMember(1, IsRequired = true, Name=@"Msg", DataFormat = DataFormat.Default)]
		public string Msg
		{
            get { return _Msg; }
            set { _Msg = value; }
        }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Both the address string and the port are required and written on every serialize.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PRT_CHANGE_SERVER_ARG")]
	public class PRT_CHANGE_SERVER_ARG : IExtensible
	{
		private string _ip;
		[ProtoMember(1, IsRequired = true, Name=@"ip", DataFormat = DataFormat.Default)]
		public string ip
		{
            get { return _ip; }
            set { _ip = value; }
        }
		private int _port;
		/// <summary>
		/// Encoded as an unsigned-looking varint. For example, 8080 needs 13 bits and so takes two
		/// varint bytes after the one-byte tag.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"port", DataFormat = DataFormat.TwosComplement)]
		public int port
		{
            get { return _port; }
            set { _port = value; }
        }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Request side of the game info exchange. Its only field, Version, uses the same tag and
	/// format as PRT_GAME_INFO_ARG.Version.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CMD_GET_GAME_INFO_ARG")]
	public class CMD_GET_GAME_INFO_ARG : IExtensible
	{
		/// <summary>
		/// Optional with default 0, so a Version of 0 is not written at all and a reader that
		/// misses tag 1 leaves it at 0.
		/// </summary>
		private int _Version = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"Version", DataFormat = DataFormat.TwosComplement)]
		public int Version
		{
            get { return _Version; }
            set { _Version = value; }
        }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Reply carrying a version number and a repeated list of nested GameInfo records.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PRT_GAME_INFO_ARG")]
	public class PRT_GAME_INFO_ARG : IExtensible
	{
		private int _Version = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"Version", DataFormat = DataFormat.TwosComplement)]
		public int Version
		{
            get { return _Version; }
            set { _Version = value; }
        }
		/// <summary>
		/// Each GameInfo is written as its own length-delimited sub-message under tag 2, one per
		/// list entry, in list order.
		/// </summary>
		private readonly List<PRT_GAME_INFO_ARG.GameInfo> _Games = new List<PRT_GAME_INFO_ARG.GameInfo>();
		[ProtoMember(2, Name=@"Games", DataFormat = DataFormat.Default)]
		public List<PRT_GAME_INFO_ARG.GameInfo> Games
		{
			get { return _Games; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		[ProtoContract(Name=@"Flags")]
		public enum Flags
		{

			[global::ProtoBuf.ProtoEnum(Name=@"NEWLY", Value=1)]
			NEWLY = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"FirstConnect", Value=1)]
			FirstConnect = 1
		}

		/// <summary>
		/// Every scalar here is optional with an empty or zero default, so only non-empty strings
		/// and a non-zero Flags reach the wire. An entry with all fields at their defaults still
		/// produces an empty sub-message, keeping the list count intact.
		/// </summary>
		[Serializable, ProtoContract(Name=@"GameInfo")]
		public class GameInfo : IExtensible
		{
			private string _Id = "";
			[global::System.ComponentModel.DefaultValue("")]
			[ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = DataFormat.Default)]
			public string Id
			{
                get { return _Id; }
                set { _Id = value; }
            }
			private string _Title = "";
			[global::System.ComponentModel.DefaultValue("")]
			[ProtoMember(2, IsRequired = false, Name=@"Title", DataFormat = DataFormat.Default)]
			public string Title
			{
                get { return _Title; }
                set { _Title = value; }
            }
			private string _IconUrl = "";
			[global::System.ComponentModel.DefaultValue("")]
			[ProtoMember(3, IsRequired = false, Name=@"IconUrl", DataFormat = DataFormat.Default)]
			public string IconUrl
			{
                get { return _IconUrl; }
                set { _IconUrl = value; }
            }
			private string _GooglePlayUrl = "";
			[global::System.ComponentModel.DefaultValue("")]
			[ProtoMember(4, IsRequired = false, Name=@"GooglePlayUrl", DataFormat = DataFormat.Default)]
			public string GooglePlayUrl
			{
                get { return _GooglePlayUrl; }
                set { _GooglePlayUrl = value; }
            }
			private string _AppStoreUrl = "";
			[global::System.ComponentModel.DefaultValue("")]
			[ProtoMember(5, IsRequired = false, Name=@"AppStoreUrl", DataFormat = DataFormat.Default)]
			public string AppStoreUrl
			{
                get { return _AppStoreUrl; }
                set { _AppStoreUrl = value; }
            }
			private string _AndroidSchema = "";
			[global::System.ComponentModel.DefaultValue("")]
			[ProtoMember(6, IsRequired = false, Name=@"AndroidSchema", DataFormat = DataFormat.Default)]
			public string AndroidSchema
			{
                get { return _AndroidSchema; }
                set { _AndroidSchema = value; }
            }
			private string _IosSchema = "";
			[global::System.ComponentModel.DefaultValue("")]
			[ProtoMember(7, IsRequired = false, Name=@"IosSchema", DataFormat = DataFormat.Default)]
			public string IosSchema
			{
                get { return _IosSchema; }
                set { _IosSchema = value; }
            }
			/// <summary>
			/// Repeated strings under tag 8; like the other read-only lists, reading appends to the
			/// existing list.
			/// </summary>
			private readonly List<string> _BundlePrefix = new List<string>();
			[ProtoMember(8, Name=@"BundlePrefix", DataFormat = DataFormat.Default)]
			public List<string> BundlePrefix
			{
				get { return _BundlePrefix; }
			}

			/// <summary>
			/// Held as a plain int rather than the Flags enum, so any integer round-trips without
			/// enum validation.
			/// </summary>
			private int _Flags = default(int);
			[global::System.ComponentModel.DefaultValue(default(int))]
			[ProtoMember(9, IsRequired = false, Name=@"Flags", DataFormat = DataFormat.TwosComplement)]
			public int Flags
			{
                get { return _Flags; }
                set { _Flags = value; }
            }
			private IExtension extensionObject;

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

	}

}

namespace protocolCoreDB
{
	/// <summary>
	/// Two required unsigned ids plus a repeated list of WorldBinData sub-messages under tag 3.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PRT_LOAD_WORLD_BIN_ARG")]
	public class PRT_LOAD_WORLD_BIN_ARG : IExtensible
	{
		/// <summary>
		/// A uint with TwosComplement is a straight varint; 300, for example, needs 9 bits and
		/// takes two bytes.
		/// </summary>
		private uint _Id1;
		[ProtoMember(1, IsRequired = true, Name=@"Id1", DataFormat = DataFormat.TwosComplement)]
		public uint Id1
		{
            get { return _Id1; }
            set { _Id1 = value; }
        }
		private uint _Id2;
		[ProtoMember(2, IsRequired = true, Name=@"Id2", DataFormat = DataFormat.TwosComplement)]
		public uint Id2
		{
            get { return _Id2; }
            set { _Id2 = value; }
        }
		/// <summary>
		/// Read-only list; entries read from tag 3 are appended in wire order.
		/// </summary>
		private readonly List<WorldBinData> _Data = new List<WorldBinData>();
		[ProtoMember(3, Name=@"Data", DataFormat = DataFormat.Default)]
		public List<WorldBinData> Data
		{
			get { return _Data; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Seven required fields under tags 1 to 7, each written even when zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PRT_SAVE_CALL_BACK_ARG")]
	public class PRT_SAVE_CALL_BACK_ARG : IExtensible
	{
		/// <summary>
		/// Unsigned varint, same encoding rule as the ids in PRT_LOAD_WORLD_BIN_ARG.
		/// </summary>
		private uint _AgentID;
		[ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
		public uint AgentID
		{
            get { return _AgentID; }
            set { _AgentID = value; }
        }
		private uint _AccID;
		[ProtoMember(2, IsRequired = true, Name=@"AccID", DataFormat = DataFormat.TwosComplement)]
		public uint AccID
		{
            get { return _AccID; }
            set { _AccID = value; }
        }
		/// <summary>
		/// Signed fields from here on use TwosComplement, so negative values cost ten bytes each.
		/// </summary>
		private int _CallBackType;
		[ProtoMember(3, IsRequired = true, Name=@"CallBackType", DataFormat = DataFormat.TwosComplement)]
		public int CallBackType
		{
            get { return _CallBackType; }
            set { _CallBackType = value; }
        }
		private int _CallBackValue1;
		[ProtoMember(4, IsRequired = true, Name=@"CallBackValue1", DataFormat = DataFormat.TwosComplement)]
		public int CallBackValue1
		{
            get { return _CallBackValue1; }
            set { _CallBackValue1 = value; }
        }
		private int _CallBackValue2;
		[ProtoMember(5, IsRequired = true, Name=@"CallBackValue2", DataFormat = DataFormat.TwosComplement)]
		public int CallBackValue2
		{
            get { return _CallBackValue2; }
            set { _CallBackValue2 = value; }
        }
		private int _RandAccessCode;
		[ProtoMember(6, IsRequired = true, Name=@"RandAccessCode", DataFormat = DataFormat.TwosComplement)]
		public int RandAccessCode
		{
            get { return _RandAccessCode; }
            set { _RandAccessCode = value; }
        }
		private int _NetVipSeq;
		[ProtoMember(7, IsRequired = true, Name=@"NetVipSeq", DataFormat = DataFormat.TwosComplement)]
		public int NetVipSeq
		{
            get { return _NetVipSeq; }
            set { _NetVipSeq = value; }
        }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

namespace protocolCoreRDXAPI
{
	/// <summary>
	/// Shares the contract name and the tag 1 string layout with the map-group PRT_GM_ANNO_ARG;
	/// only the property name case differs, so bytes written by either class read back into the
	/// other.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PRT_GM_ANNO_ARG")]
	public class PRT_GM_ANNO_ARG : IExtensible
	{
		private string _msg;
		[ProtoMember(1, IsRequired = true, Name=@"msg", DataFormat = DataFormat.Default)]
		public string msg
		{
            get { return _msg; }
            set { _msg = value; }
        }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

namespace protocolCoreMonitor
{
	/// <summary>
	/// Both fields are optional: an empty Name or a PID of 0 is omitted from the output.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CMD_LOGIN_ARG")]
	public class CMD_LOGIN_ARG : IExtensible
	{
		private string _Name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"Name", DataFormat = DataFormat.Default)]
		public string Name
		{
            get { return _Name; }
            set { _Name = value; }
        }
		private int _PID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"PID", DataFormat = DataFormat.TwosComplement)]
		public int PID
		{
            get { return _PID; }
            set { _PID = value; }
        }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// A command string plus a repeated list of target names.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CMD_EXEC_GM_CMD_ARG")]
	public class CMD_EXEC_GM_CMD_ARG : IExtensible
	{
		private string _Command = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"Command", DataFormat = DataFormat.Default)]
		public string Command
		{
            get { return _Command; }
            set { _Command = value; }
        }
		/// <summary>
		/// Getter only; reading appends each tag 2 string, and an empty list writes nothing.
		/// </summary>
		private readonly List<string> _AppNames = new List<string>();
		[ProtoMember(2, Name=@"AppNames", DataFormat = DataFormat.Default)]
		public List<string> AppNames
		{
			get { return _AppNames; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// A single repeated int field with no other members.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CMD_CHECK_PORTS_ARG")]
	public class CMD_CHECK_PORTS_ARG : IExtensible
	{
		/// <summary>
		/// Not marked packed, so each element carries its own tag byte. Ports 80 and 443, for
		/// example, take 2 and 3 bytes, five in total, since 443 needs two varint bytes.
		/// </summary>
		private readonly List<int> _CheckPorts = new List<int>();
		[ProtoMember(1, Name=@"CheckPorts", DataFormat = DataFormat.TwosComplement)]
		public List<int> CheckPorts
		{
			get { return _CheckPorts; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
