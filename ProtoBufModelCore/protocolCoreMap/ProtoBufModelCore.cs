/*
 * Declares protobuf-net message contracts in three namespaces: two messages sharing Ack and Action
 * fields, a record of three unsigned ids plus a raw byte payload, and a reply carrying an agent
 * id, an ack code and a result string. Each class is a plain property bag whose ProtoMember tag
 * numbers fix the wire layout, so every sender and receiver must agree on them. Each also
 * implements IExtensible, which keeps fields with unrecognised tags so they survive a
 * read-then-write round trip.
 */
using System;
using ProtoBuf;

namespace protocolCoreMap
{
	[Serializable, ProtoContract(Name=@"PRT_IAP_ARG")]
	public class PRT_IAP_ARG : IExtensible
	{
		private int _Ack;
		/// <summary>
		/// Marked required, so the Ack field is written even when its value is 0, unlike the
		/// optional members below.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"Ack", DataFormat = DataFormat.TwosComplement)]
		public int Ack
		{
            get { return _Ack; }
            set { _Ack = value; }
        }
		private IAPAction _Action = IAPAction.PURCHASE;
		/// <summary>
		/// protobuf-net skips writing an optional member whose value equals its DefaultValue. A
		/// reader that finds the tag absent keeps the field initializer, so the attribute and the
		/// initializer must stay equal or an unsent value reads back changed.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(IAPAction.PURCHASE)]
		[ProtoMember(2, IsRequired = false, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
		public IAPAction Action
		{
            get { return _Action; }
            set { _Action = value; }
        }
		private string _ProductId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name=@"ProductId", DataFormat = DataFormat.Default)]
		public string ProductId
		{
            get { return _ProductId; }
            set { _ProductId = value; }
        }
		/// <summary>
		/// TwosComplement means a plain varint, so a negative Points value costs ten bytes on the
		/// wire while small positive values take one or two.
		/// </summary>
		private long _Points = (long)0;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[ProtoMember(4, IsRequired = false, Name=@"Points", DataFormat = DataFormat.TwosComplement)]
		public long Points
		{
            get { return _Points; }
            set { _Points = value; }
        }
		private string _OrderId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name=@"OrderId", DataFormat = DataFormat.Default)]
		public string OrderId
		{
            get { return _OrderId; }
            set { _OrderId = value; }
        }
		private IExtension extensionObject;

		/// <summary>
		/// Lazily creates the private extension store when createIfMissing is true. Unknown fields
		/// read from the wire land there and are written back out on serialization.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"PRT_IAP_CONFIRM_ARG")]
	public class PRT_IAP_CONFIRM_ARG : IExtensible
	{
		/// <summary>
		/// Ack and Action reuse tags 1 and 2 from PRT_IAP_ARG, but OrderId is tag 3 here and tag 5
		/// there, so the two messages cannot be read as each other.
		/// </summary>
		private int _Ack;
		[ProtoMember(1, IsRequired = true, Name=@"Ack", DataFormat = DataFormat.TwosComplement)]
		public int Ack
		{
            get { return _Ack; }
            set { _Ack = value; }
        }
		private IAPAction _Action = IAPAction.PURCHASE;
		[global::System.ComponentModel.DefaultValue(IAPAction.PURCHASE)]
		[ProtoMember(2, IsRequired = false, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
		public IAPAction Action
		{
            get { return _Action; }
            set { _Action = value; }
        }
		private string _OrderId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name=@"OrderId", DataFormat = DataFormat.Default)]
		public string OrderId
		{
            get { return _OrderId; }
            set { _OrderId = value; }
        }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

namespace protocolCoreDB
{
	[Serializable, ProtoContract(Name=@"WorldBinData")]
	public class WorldBinData : IExtensible
	{
		/// <summary>
		/// As a varint, an id of 300 encodes as two bytes, 0xAC 0x02, and any id below 128 takes
		/// one.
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
		private uint _Id3;
		[ProtoMember(3, IsRequired = true, Name=@"Id3", DataFormat = DataFormat.TwosComplement)]
		public uint Id3
		{
            get { return _Id3; }
            set { _Id3 = value; }
        }
		/// <summary>
		/// The default is null, so a record with no payload writes only the three required ids.
		/// </summary>
		private byte[] _Data = null;
		[global::System.ComponentModel.DefaultValue(default(byte[]))]
		[ProtoMember(4, IsRequired = false, Name=@"Data", DataFormat = DataFormat.Default)]
		public byte[] Data
		{
            get { return _Data; }
            set { _Data = value; }
        }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

namespace protocolCoreRDXAPI
{
	[Serializable, ProtoContract(Name=@"CMD_IAP_INFO_ARG")]
	public class CMD_IAP_INFO_ARG : IExtensible
	{
		/// <summary>
		/// Required, so AgentID is always written, even when it is 0.
		/// </summary>
		private uint _AgentID;
		[ProtoMember(1, IsRequired = true, Name=@"AgentID", DataFormat = DataFormat.TwosComplement)]
		public uint AgentID
		{
            get { return _AgentID; }
            set { _AgentID = value; }
        }
		private int _Ack;
		[ProtoMember(2, IsRequired = true, Name=@"Ack", DataFormat = DataFormat.TwosComplement)]
		public int Ack
		{
            get { return _Ack; }
            set { _Ack = value; }
        }
		private string _Result = "";
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name=@"Result", DataFormat = DataFormat.Default)]
		public string Result
		{
            get { return _Result; }
            set { _Result = value; }
        }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
