using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;
using protocolMap;

// 這些視窗的畫面不在專案內; 這裡只保留其他檔案呼叫的靜態成員與它們記錄的狀態

public class MachineSelWndHandler
{
	public static bool AutoSelectBet = false;
	public static bool DirtyGameLanch = false;
	public static bool FindBestFreeStartIndex = false;
	public static bool CheckRename = false;
	public static long ReturnBonus = 0;
	public static int MachineDataUpdateRoomID = -1;
	public static CMachineData[] MachineDatas = new CMachineData[1000];

	public class CMachineDataExtInfo
	{
		public int Fever1, Fever2, Fever3;
		public LastTime LastUpdateRequestTime;
	}

	public class CMachineData
	{
		public PRT_MACHINE_LIST_DATA_ARG.CMachineData MachineData;
		private CMachineDataExtInfo[] _extInfos = new CMachineDataExtInfo[Proj1Define.MAX_BET_INDEX + 1];

		// 每個押注等級各自的 fever 資訊
		public CMachineDataExtInfo GetExtraInfo(int betIndex)
		{
			if (_extInfos[betIndex] == null)
				_extInfos[betIndex] = new CMachineDataExtInfo();
			return _extInfos[betIndex];
		}
	}
}

public class LeaderBoardWndHandler
{
	public class LeaderboardItem
	{
		public int Level;
		public string Name;
		public long Score;
		public long Reward;
	}

	public static List<LeaderboardItem>[] Leaderboards = new List<LeaderboardItem>[]
	{
		new List<LeaderboardItem>(), new List<LeaderboardItem>(), new List<LeaderboardItem>(), new List<LeaderboardItem>()
	};
	public static uint[] MyRanks = new uint[4];
	public static LeaderboardItem[] MyRankDatas = new LeaderboardItem[]
	{
		new LeaderboardItem(), new LeaderboardItem(), new LeaderboardItem(), new LeaderboardItem()
	};
	public static bool OldVersion = false;
	public static bool HaveBonus = false;
	public static DateTime Timeup = DateTime.MinValue;
	public static void SetUpdateLast()
	{
	}
}

public class SaleWndHandler
{
	public static bool DataValid = false;
	public static bool BlockBack = true;

	public static void UpdateSuperSale() { }
	public static void UpdateEventSale() { }
	public static void UpdateNoSale() { }
}

public class GMWndHandler
{
	public static float GMWorldFillRate, GMWorldFillRateBigJP, GMWorldFillRateSmallJP, GMWorldFillRateByBet,
		GMWorldFillRateFever, GMWorldFillRateMachine, GMWorldFillRatePersonal;

	public static void ShowGMPanel(bool show = true)
	{
		if (show)
			WndManager.Instance.RequestGUIShow((int)CWnd.EType.GM);
		else
			WndManager.Instance.RequestGUIHide((int)CWnd.EType.GM);
	}
}

public class GMWaterPosInfoWndHandler
{
	public static PRT_WATERPOS_DATA_ARG WaterPosData;
}

public class SettingWndHandler
{
	public const string PREFS_PUSH = "SETTING_PUSH";

	public static void InitSetting()
	{
		PushManager.Push = PlayerPrefs.GetString(PREFS_PUSH) != "0";
	}

	public static void FinishUseInviteCode(int ack)
	{
	}
}
