/*
 * Holds the local player's profile: currency, level and experience, VIP progress, room and machine
 * position, invite-code and reward state, and sale offers. Role bits live in the Flag object,
 * which the IsRobot and IsGM properties read and write.
 */
using System;
using System.Collections.Generic;
using LorleTor;

public class PlayerData
{
	public string Name = "User";
	public ulong Money = 0;
	public ushort Level = 0;
	public ulong Exp = 0;
	public ulong ExpBottom = 0;
	
	public int VipLevel = 0;
	public int VipPoint = 0;
	public int VipPointBottom = 0;
	public int RoomID = 0;
	public int KeepRoomID = 0;
	public DateTime KeepDateTime;
	
	public string UserInviteCode;
	public bool UserRewardStat = false;
	public ushort UserInviteCodeStat;
	public ushort UserInviteCodeMax;
	public uint UserInviteCodeOwnerReward = 5000;
	public uint UserInviteCodeShareReward = 5000;
	
	// 能分離的就獨立出來而不要結構化到playdata
	public RDXFlag Flag = new RDXFlag();
	/// <summary>
	/// Left at MinValue, or with TimeRewardInterval at zero, the pause handler in MainMono
	/// schedules no local notifications.
	/// </summary>
	public DateTime TimeGetReward = DateTime.MinValue;
	public uint TimeRewardInterval = 0;
	
	public int MachineIndex = -1;
	public int KeepMachineID = -1;

	public DateTime TimeSuperSale;
	public List<string> SuperSaleItems = new List<string>(3);
	public List<string> SuperSaleBoughtItems = new List<string>(3);
	public string SuperSaleBanner;
	public int SuperSaleBannerX;
	public int SuperSaleBannerY;

	public DateTime TimeEventSale;
	public int EventSaleNum;
	public List<string> EventSaleItems = new List<string>(3);
	public string EventSaleBanner;
	public int EventSaleBannerX;
	public int EventSaleBannerY;
	
	public int RenameCount = 1;
	
	public ulong ExpTop = 1;
	public int VipPointTop = 1;
	
	/// <summary>
	/// Setting true sets the robot-login bit and false clears it; the getter reads the same bit, so
	/// no separate field stores it.
	/// </summary>
	public bool IsRobot
	{
		get { return Flag.CheckPlayerFlag((uint)EPlayerDefinedFlag.PDF_ROBOT_LOGIN); }
		set 
		{
			if (value == true)
				Flag.SetPlayerFlag((uint)EPlayerDefinedFlag.PDF_ROBOT_LOGIN);
			else
				Flag.DelPlayerFlag((uint)EPlayerDefinedFlag.PDF_ROBOT_LOGIN);
		}
	}
	
	public bool IsGM
	{
		get { return Flag.CheckPlayerFlag((uint)EPlayerDefinedFlag.PDF_IS_GM); }
		set 
		{
			if (value == true)
				Flag.SetPlayerFlag((uint)EPlayerDefinedFlag.PDF_IS_GM);
			else
				Flag.DelPlayerFlag((uint)EPlayerDefinedFlag.PDF_IS_GM);
		}
	}
	
	// 換算特定機台BASEID
	public int GetMachineDisplayID(int machineID)
	{
		// The result depends on the current RoomID, so the same machineID can map to different
		// display IDs in different rooms.
		return Proj1Define.GetDisplayMachineID(RoomID, machineID);
	}
}
