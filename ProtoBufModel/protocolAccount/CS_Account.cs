/*
 * Declares protobuf-net message contracts for account-side traffic and contains no logic. The
 * protobuf-net serializer reads and writes each property by its ProtoMember tag. One message lists
 * a server's sub ID, outer and inner IP, port and managed room IDs. The others form CMD_ and PRT_
 * classes that share name suffixes: CMD_ classes carry agent and trade fields, and PRT_ classes
 * carry Ack and Message, or price and money figures for the MAP variant. An online-count update
 * closes the set. Every class keeps an extension object so that fields with unknown tags survive a
 * read and re-write.
 */
namespace protocolAccount
{
	/// <summary>
	/// The contract Name matches the class name. Every scalar field here is IsRequired, so
	/// protobuf-net writes it even when it holds its default, for example a SubID or Port of 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_MAP_SERVER_INFO_ARG")]
	public class CMD_MAP_SERVER_INFO_ARG : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create an instance before it fills
		/// fields during deserialization.
		/// </summary>
		public CMD_MAP_SERVER_INFO_ARG() {}
		
		private int _SubID;
		/// <summary>
		/// The tag numbers (1 to 5), not the property names, identify fields on the wire. Renaming
		/// a property keeps compatibility with the other side, but renumbering a tag breaks it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SubID
		{
			get { return _SubID; }
			set { _SubID = value; }
		}
		private string _OutIP;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string OutIP
		{
			get { return _OutIP; }
			set { _OutIP = value; }
		}
		private int _Port;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Port
		{
			get { return _Port; }
			set { _Port = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so it is never null and deserialization appends
		/// decoded elements into this same instance. An empty list emits nothing. Merging into an
		/// object that already holds room IDs adds to them instead of replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _ManagedRoomID = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// IsPacked is not set, so each element is written with its own tag-4 key. A list of [3, 7]
		/// becomes two separate tagged varints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> ManagedRoomID
		{
			get { return _ManagedRoomID; }
		}
			
		/// <summary>
		/// InnerIP is declared after the list but has tag 5. protobuf-net orders fields by tag, so
		/// declaration order does not matter here.
		/// </summary>
		private string _InnerIP;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string InnerIP
		{
			get { return _InnerIP; }
			set { _InnerIP = value; }
		}
		/// <summary>
		/// Holds any fields whose tags this class does not declare. It stays null until the
		/// serializer asks for it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The helper takes the field by ref so that it can create and store a buffer on first use
		/// when createIfMissing is true. When createIfMissing is false it returns the current
		/// value, which may still be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Besides the uint AgentID, this callback class carries five string fields at tags 2 to 6.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_ThirdPartyCB_1758Play_423IABResult_ARG")]
	public class CMD_ThirdPartyCB_1758Play_423IABResult_ARG : global::ProtoBuf.IExtensible
	{
		public CMD_ThirdPartyCB_1758Play_423IABResult_ARG() {}
		
		private uint _AgentID;
		/// <summary>
		/// A uint with TwosComplement is a plain varint, so values above int.MaxValue, such as
		/// 3000000000, still encode as positive numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint AgentID
		{
			get { return _AgentID; }
			set { _AgentID = value; }
		}
		private string _TradeID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TradeID
		{
			get { return _TradeID; }
			set { _TradeID = value; }
		}
		private string _BillingType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string BillingType
		{
			get { return _BillingType; }
			set { _BillingType = value; }
		}
		private string _UserIId1758;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string UserIId1758
		{
			get { return _UserIId1758; }
			set { _UserIId1758 = value; }
		}
		private string _Item;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Item
		{
			get { return _Item; }
			set { _Item = value; }
		}
		private string _Order;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Order
		{
			get { return _Order; }
			set { _Order = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The PRT_ class that shares this suffix carries only AgentID, an int Ack and a Message
	/// string.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_ThirdPartyCB_1758Play_423IABResult_ARG")]
	public class PRT_ThirdPartyCB_1758Play_423IABResult_ARG : global::ProtoBuf.IExtensible
	{
		public PRT_ThirdPartyCB_1758Play_423IABResult_ARG() {}
		
		private uint _AgentID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint AgentID
		{
			get { return _AgentID; }
			set { _AgentID = value; }
		}
		private int _Ack;
		/// <summary>
		/// Ack is encoded as a plain varint, not ZigZag, so a negative value such as -1 takes ten
		/// bytes on the wire, while 0 or 1 takes one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Ack
		{
			get { return _Ack; }
			set { _Ack = value; }
		}
		private string _Message;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Message
		{
			get { return _Message; }
			set { _Message = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// This class has the same layout as the class above except that tag 2 is TradeSeq instead of
	/// TradeID and there is no Order field, so its tags run from 1 to 5.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_ThirdPartyCB_1758Play_35BillingResult_ARG")]
	public class CMD_ThirdPartyCB_1758Play_35BillingResult_ARG : global::ProtoBuf.IExtensible
	{
		public CMD_ThirdPartyCB_1758Play_35BillingResult_ARG() {}
		
		private uint _AgentID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint AgentID
		{
			get { return _AgentID; }
			set { _AgentID = value; }
		}
		private string _TradeSeq;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TradeSeq
		{
			get { return _TradeSeq; }
			set { _TradeSeq = value; }
		}
		private string _BillingType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string BillingType
		{
			get { return _BillingType; }
			set { _BillingType = value; }
		}
		private string _UserIId1758;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string UserIId1758
		{
			get { return _UserIId1758; }
			set { _UserIId1758 = value; }
		}
		private string _Item;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Item
		{
			get { return _Item; }
			set { _Item = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The MAP variant puts two agent IDs at tags 1 and 2, which pushes every later field one tag
	/// down. TradeSeq is tag 3 here but tag 2 in the unprefixed class, so bytes from one class do
	/// not read correctly as the other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG")]
	public class CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG : global::ProtoBuf.IExtensible
	{
		public CMD_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG() {}
		
		private uint _APIAgentID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint APIAgentID
		{
			get { return _APIAgentID; }
			set { _APIAgentID = value; }
		}
		private uint _ACCAgentID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ACCAgentID
		{
			get { return _ACCAgentID; }
			set { _ACCAgentID = value; }
		}
		private string _TradeSeq;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TradeSeq
		{
			get { return _TradeSeq; }
			set { _TradeSeq = value; }
		}
		private string _BillingType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string BillingType
		{
			get { return _BillingType; }
			set { _BillingType = value; }
		}
		private string _UserIId1758;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string UserIId1758
		{
			get { return _UserIId1758; }
			set { _UserIId1758 = value; }
		}
		private string _Item;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Item
		{
			get { return _Item; }
			set { _Item = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// This class repeats the six fields of the MAP CMD_ class at the same tags and adds Price,
	/// AddMoneyBase and AddMoneyPer at tags 7 to 9.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG")]
	public class PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG : global::ProtoBuf.IExtensible
	{
		public PRT_MAP_ThirdPartyCB_1758Play_35BillingResult_ARG() {}
		
		private uint _APIAgentID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint APIAgentID
		{
			get { return _APIAgentID; }
			set { _APIAgentID = value; }
		}
		private uint _ACCAgentID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ACCAgentID
		{
			get { return _ACCAgentID; }
			set { _ACCAgentID = value; }
		}
		private string _TradeSeq;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TradeSeq
		{
			get { return _TradeSeq; }
			set { _TradeSeq = value; }
		}
		private string _BillingType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string BillingType
		{
			get { return _BillingType; }
			set { _BillingType = value; }
		}
		private string _UserIId1758;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string UserIId1758
		{
			get { return _UserIId1758; }
			set { _UserIId1758 = value; }
		}
		private string _Item;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Item
		{
			get { return _Item; }
			set { _Item = value; }
		}
		private double _Price;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		private long _AddMoneyBase;
		/// <summary>
		/// A long with TwosComplement is a varint, so small positive amounts take few bytes, for
		/// example 100 takes one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long AddMoneyBase
		{
			get { return _AddMoneyBase; }
			set { _AddMoneyBase = value; }
		}
		private float _AddMoneyPer;
		/// <summary>
		/// FixedSize writes a float as a 4-byte fixed32, whatever its value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float AddMoneyPer
		{
			get { return _AddMoneyPer; }
			set { _AddMoneyPer = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// This class has the same three-field shape and tags as the PRT_ class with the 423IABResult
	/// suffix, so only the contract Name tells the two apart.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_ThirdPartyCB_1758Play_35BillingResult_ARG")]
	public class PRT_ThirdPartyCB_1758Play_35BillingResult_ARG : global::ProtoBuf.IExtensible
	{
		public PRT_ThirdPartyCB_1758Play_35BillingResult_ARG() {}
		
		private uint _AgentID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint AgentID
		{
			get { return _AgentID; }
			set { _AgentID = value; }
		}
		private int _Ack;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Ack
		{
			get { return _Ack; }
			set { _Ack = value; }
		}
		private string _Message;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Message
		{
			get { return _Message; }
			set { _Message = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// All three counts are uint varints. A TotalPlayerNum of 120 fits in one byte, while 300 needs
	/// two.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CMD_UPDATE_ONLINE_NUM_ARG")]
	public class CMD_UPDATE_ONLINE_NUM_ARG : global::ProtoBuf.IExtensible
	{
		public CMD_UPDATE_ONLINE_NUM_ARG() {}
		
		private uint _ServerSubID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ServerSubID
		{
			get { return _ServerSubID; }
			set { _ServerSubID = value; }
		}
		private uint _TotalPlayerNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint TotalPlayerNum
		{
			get { return _TotalPlayerNum; }
			set { _TotalPlayerNum = value; }
		}
		private uint _TotalRobotNum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint TotalRobotNum
		{
			get { return _TotalRobotNum; }
			set { _TotalRobotNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
