/*
 * Declares protobuf-net message contracts for global messages and contains no logic. PRT_SPIN2_ARG
 * requires only AgentID; its other scalars are optional and carry DefaultValue, and it holds a
 * list of nested CRedirectWP entries and a list of ints. Two water-position messages share the
 * same layout, and each declares its own nested CWaterPosData element type. Optional fields equal
 * to their default are not sent, and an absent field reads back as 0 because the field
 * initializers match the DefaultValue attributes. Each class and nested class stores unknown tags
 * in an extension object.
 */
namespace protocolGlobal
{
	/// <summary>
	/// AgentID is the only required field. Every other member is optional or repeated, so a message
	/// can carry little more than the agent ID.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_SPIN2_ARG")]
	public class PRT_SPIN2_ARG : global::ProtoBuf.IExtensible
	{
		public PRT_SPIN2_ARG() {}
		
		private uint _AgentID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint AgentID
		{
			get { return _AgentID; }
			set { _AgentID = value; }
		}
		/// <summary>
		/// The initializer and the DefaultValue attribute must agree. protobuf-net skips writing a
		/// value equal to DefaultValue, and on read an absent field leaves the initializer in
		/// place. A BetIndex of 0 therefore sends nothing and reads back as 0, while a BetIndex of
		/// 2 is written under tag 2.
		/// </summary>
		private int _BetIndex = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BetIndex
		{
			get { return _BetIndex; }
			set { _BetIndex = value; }
		}
		private double _BetRewardMoney = default(double);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double BetRewardMoney
		{
			get { return _BetRewardMoney; }
			set { _BetRewardMoney = value; }
		}
		private int _BetRewardOdds = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BetRewardOdds
		{
			get { return _BetRewardOdds; }
			set { _BetRewardOdds = value; }
		}
		private int _RewardEffType = default(int);
		/// <summary>
		/// Tag 7 follows tag 4, and tags 5, 6 and 8 are not declared in this class. If a peer sends
		/// those tags, they land in the extension object instead of being lost.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int RewardEffType
		{
			get { return _RewardEffType; }
			set { _RewardEffType = value; }
		}
		/// <summary>
		/// Each CRedirectWP is written as a length-delimited sub-message under tag 9. The readonly
		/// list is never null and is appended to during deserialization.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PRT_SPIN2_ARG.CRedirectWP> _RedirectWP = new global::System.Collections.Generic.List<PRT_SPIN2_ARG.CRedirectWP>();
		[global::ProtoBuf.ProtoMember(9, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PRT_SPIN2_ARG.CRedirectWP> RedirectWP
		{
			get { return _RedirectWP; }
		}
			
		/// <summary>
		/// This optional double and the one at tag 11 are written only when nonzero, so a 0 on
		/// either side means the value was absent or zero.
		/// </summary>
		private double _BigJpAddValue = default(double);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double BigJpAddValue
		{
			get { return _BigJpAddValue; }
			set { _BigJpAddValue = value; }
		}
		private double _SmallJpAddValue = default(double);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double SmallJpAddValue
		{
			get { return _SmallJpAddValue; }
			set { _SmallJpAddValue = value; }
		}
		private int _BetAddWP = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BetAddWP
		{
			get { return _BetAddWP; }
			set { _BetAddWP = value; }
		}
		/// <summary>
		/// BetTotalNum is stored independently of BetNums, and this class does not derive one from
		/// the other.
		/// </summary>
		private int _BetTotalNum = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BetTotalNum
		{
			get { return _BetTotalNum; }
			set { _BetTotalNum = value; }
		}
		/// <summary>
		/// The list is repeated and unpacked under tag 14, so [1, 2] becomes two separately tagged
		/// varints. Empty means nothing is written.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _BetNums = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(14, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> BetNums
		{
			get { return _BetNums; }
		}
			
		private double _BetAddExtraWPPer = default(double);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double BetAddExtraWPPer
		{
			get { return _BetAddExtraWPPer; }
			set { _BetAddExtraWPPer = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The extension object is created lazily through the ref field, the same way in every
		/// class of this file.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
			/// <summary>
			/// A nested contract with three required ints. Because every field is required, each
			/// list entry always carries Group, ID and Odds, even when they are 0.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CRedirectWP")]
			public class CRedirectWP : global::ProtoBuf.IExtensible
			{
				public CRedirectWP() {}
				
				private int _Group;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int Group
				{
					get { return _Group; }
					set { _Group = value; }
				}
				private int _ID;
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int ID
				{
					get { return _ID; }
					set { _ID = value; }
				}
				private int _Odds;
				[global::ProtoBuf.ProtoMember(3, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int Odds
				{
					get { return _Odds; }
					set { _Odds = value; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
	}
	
	/// <summary>
	/// Here BetMoney takes tag 1 and AgentID tag 2, the reverse of the other messages, where
	/// AgentID is tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_WATERPOS_DATA_ARG")]
	public class PRT_WATERPOS_DATA_ARG : global::ProtoBuf.IExtensible
	{
		public PRT_WATERPOS_DATA_ARG() {}
		
		private int _BetMoney;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BetMoney
		{
			get { return _BetMoney; }
			set { _BetMoney = value; }
		}
		private uint _AgentID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint AgentID
		{
			get { return _AgentID; }
			set { _AgentID = value; }
		}
		/// <summary>
		/// A readonly repeated sub-message list under tag 3. Deserialization appends CWaterPosData
		/// entries into this instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PRT_WATERPOS_DATA_ARG.CWaterPosData> _WaterPosDatas = new global::System.Collections.Generic.List<PRT_WATERPOS_DATA_ARG.CWaterPosData>();
		[global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PRT_WATERPOS_DATA_ARG.CWaterPosData> WaterPosDatas
		{
			get { return _WaterPosDatas; }
		}
			
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
			/// <summary>
			/// Name is required, while CurPos and OpenPos are optional doubles that default to 0.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CWaterPosData")]
			public class CWaterPosData : global::ProtoBuf.IExtensible
			{
				public CWaterPosData() {}
				
				private string _Name;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string Name
				{
					get { return _Name; }
					set { _Name = value; }
				}
				/// <summary>
				/// A CurPos of 0.0 is not written. A reader then keeps the 0.0 initializer, so the
				/// round trip gives the same value.
				/// </summary>
				private double _CurPos = default(double);
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(double))]
				public double CurPos
				{
					get { return _CurPos; }
					set { _CurPos = value; }
				}
				private double _OpenPos = default(double);
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(double))]
				public double OpenPos
				{
					get { return _OpenPos; }
					set { _OpenPos = value; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
	}
	
	/// <summary>
	/// This class matches PRT_WATERPOS_DATA_ARG tag for tag and type for type, so bytes from one
	/// deserialize into the other. The CLR types are still distinct and cannot be cast to each
	/// other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PRT_WATERPOS_DATA_SM_ARG")]
	public class PRT_WATERPOS_DATA_SM_ARG : global::ProtoBuf.IExtensible
	{
		public PRT_WATERPOS_DATA_SM_ARG() {}
		
		private int _BetMoney;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BetMoney
		{
			get { return _BetMoney; }
			set { _BetMoney = value; }
		}
		private uint _AgentID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint AgentID
		{
			get { return _AgentID; }
			set { _AgentID = value; }
		}
		private readonly global::System.Collections.Generic.List<PRT_WATERPOS_DATA_SM_ARG.CWaterPosData> _WaterPosDatas = new global::System.Collections.Generic.List<PRT_WATERPOS_DATA_SM_ARG.CWaterPosData>();
		[global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PRT_WATERPOS_DATA_SM_ARG.CWaterPosData> WaterPosDatas
		{
			get { return _WaterPosDatas; }
		}
			
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
			/// <summary>
			/// This is a separate nested type from PRT_WATERPOS_DATA_ARG.CWaterPosData, even though
			/// the contract Name and fields are the same. Lists of the two element types are not
			/// assignable to each other.
			/// </summary>
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CWaterPosData")]
			public class CWaterPosData : global::ProtoBuf.IExtensible
			{
				public CWaterPosData() {}
				
				private string _Name;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, DataFormat = global::ProtoBuf.DataFormat.Default)]
				public string Name
				{
					get { return _Name; }
					set { _Name = value; }
				}
				private double _CurPos = default(double);
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(double))]
				public double CurPos
				{
					get { return _CurPos; }
					set { _CurPos = value; }
				}
				private double _OpenPos = default(double);
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(double))]
				public double OpenPos
				{
					get { return _OpenPos; }
					set { _OpenPos = value; }
				}
				private global::ProtoBuf.IExtension extensionObject;
				/// <summary>
				/// As in the other classes, the extension object is created through the ref field
				/// only when createIfMissing is true.
				/// </summary>
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
	}
	
}
