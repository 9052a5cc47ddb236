/*
 * Holds project-wide constants, enums and small helpers. Proj1Define maps a bet index to a
 * per-line bet through BET_MONEY, capped by the player's level data, and builds the displayed
 * machine number. RDXFlag tests and edits bits of a player flag word. CEventDefine carries an
 * event's client-side layout, with per-button string values that can be read as text, int or
 * float. GameLauncher only counts the games reported to it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;

// 版本資訊 (Unity 專案輸出時產生)
public static class CurrentBundleVersion
{
	public static string version = "1.0.0";
	public static string bundleIdentifier = "com.pelrotor.fruitmachine";
	public static string FacebookAppID = "000000000000000";
}

public static class RDXDefine
{
	public const string SERVER_VERSION = "1.0.0";
}

// 專案常數
public static class Proj1Define
{
	public static readonly int[] AUTO_PLAY_NUM = new int[] { 0, 10, 30, 50, 100, 9999 };	// 9999 = 無限
	public static readonly int[] BET_MONEY = new int[] { 10, 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000 };	// 每線押注
	public const int MAX_BET_INDEX = 9;

	public static void Init()
	{
		ALVARIOApplicationBase.EngineRunningMode = ALVARIOApplicationBase.EEngineRunningMode.Client;
	}

	public static bool Is1758Play(string env)
	{
		return env == "1758Play";
	}

	public static int GetDisplayMachineID(int roomID, int machineID)
	{
		// Room 3 with machine 12 gives 3012.
		return roomID * 1000 + machineID;
	}

	// 依等級限制押注索引, clamp: true 夾在範圍內, false 超出時繞回另一端 (+/- 按鈕)
	public static int GetBetMoney(ref int betIndex, int playerLevel, bool clamp)
	{
		// maxIndex starts at the last BET_MONEY entry and can only be lowered by the level's
		// maxBetIndex, with negative values taken as 0. When there is no level data, all ten bets
		// stay open.
		int maxIndex = MAX_BET_INDEX;
		LevelGameData levelData = MainMono.ClientM.GDM.GetLevelData(playerLevel);
		if (levelData != null && levelData.maxBetIndex < maxIndex)
			maxIndex = Math.Max(0, levelData.maxBetIndex);

		// With maxIndex 4, index 5 becomes 4 when clamping and wraps to 0 otherwise. Index -1
		// becomes 0 when clamping or 4 otherwise. The corrected index is written back to the
		// caller through ref.
		if (betIndex > maxIndex)
			betIndex = clamp ? maxIndex : 0;
		else if (betIndex < 0)
			betIndex = clamp ? 0 : maxIndex;

		return BET_MONEY[betIndex];
	}
}

public static class RDXFps
{
	public enum EFPS_MODE { NORMAL }
	public enum EFPS_TYPE { NORMAL, BOOST }

	public static EFPS_MODE FpsMode = EFPS_MODE.NORMAL;
	public static EFPS_TYPE FpsType = EFPS_TYPE.NORMAL;
}

public enum EPlayerDefinedFlag : uint
{
	PDF_ROBOT_LOGIN = 1 << 0,
	PDF_IS_GM = 1 << 1,
}

public class RDXFlag
{
	public uint Flag;

	/// <summary>
	/// Returns true only when every bit of flag is set, so a mask of several flags needs all of
	/// them.
	/// </summary>
	public bool CheckPlayerFlag(uint flag) { return (Flag & flag) == flag; }
	public void SetPlayerFlag(uint flag) { Flag |= flag; }
	public void DelPlayerFlag(uint flag) { Flag &= ~flag; }
}

public enum EInviteCodeType : uint
{
	MINE = 0,
}

public enum EAccountTypeEnum
{
	ATE_GUEST = 0,
	ATE_FACEBOOK = 1,
	ATE_NATIVE = 2,
}

// 字串表 string.xml 的 id
public class CLanguage
{
	public enum ELanguageId
	{
		OK = 0,
		ERR_UNKNOWN = 1,
		ERR_LOGIN_BLOCK_DEVICE = 2,
		ERR_VERIFY_ORDER_PROCESSED = 3,
		ERR_VERIFY_ORDER_UPDATE_SALE = 4,
	}
}

public class CommonLoadData
{
	public class CRewardEffData
	{
		public enum RewardType
		{
			FEVER1 = 1,
			FEVER2 = 2,
			FEVER3 = 3,
			ODDS_FEVER = 4,
			UPGRADE_AUTOSPIN = 5,
			DAILYBONUS_AUTOSPIN = 6,
		}
	}
}

public static class CLocalPushDefine
{
	public const string KEY_LEVEL = "level";
	public const string KEY_USER_ACC = "userAcc";
	public const string KEY_VIP_LEVEL = "vipLevel";
}

public static class CAnalyticsDefine
{
	public static class Category
	{
		public const string Play = "Play";
	}

	public static class Action
	{
		public const string LevelUp = "LevelUp";
		public const string VipLevelUp = "VipLevelUp";
	}
}

// 活動定義 (client 端, 由 PRT_EVENT_DATA_ARG 轉入)
public class CEventDefine
{
	public int ID;
	public CClientDefine ClientDef = new CClientDefine();

	public class CClientDefine
	{
		public string PicBG;
		public List<CBtnDefine> BtnDefines = new List<CBtnDefine>();

		public class CBtnDefine
		{
			public string Title;
			public Dictionary<string, string> ExtValue = new Dictionary<string, string>();

			public string GetExtValueStr(string key, string def)
			{
				string value;
				return ExtValue.TryGetValue(key, out value) ? value : def;
			}

			public int GetExtValueInt(string key, int def)
			{
				int value;
				// A missing key reaches TryParse as null, which fails, so missing and unparsable
				// values both give def.
				return int.TryParse(GetExtValueStr(key, null), out value) ? value : def;
			}

			public float GetExtValueFloat(string key, float def)
			{
				float value;
				// Invariant culture makes "1.5" parse the same way whatever the device's regional
				// settings.
				return float.TryParse(GetExtValueStr(key, null), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : def;
			}
		}
	}
}

public static class AppHelper
{
	public static void Quit()
	{
		Application.Quit();
	}
}

// 遊戲推廣清單 (GET_GAME_INFO)
public class GameLauncher
{
	public static readonly GameLauncher Instance = new GameLauncher();

	public int Version;
	private int _gameNum;
	private Action<int> _onGameReady;

	// 沒有選遊戲的視窗, 不會有等待開啟的遊戲
	public bool NeedLaunch
	{
		get { return false; }
	}

	public void ResetVersion()
	{
		Version = 0;
	}

	public void ResetGame(Action<int> onGameReady)
	{
		_gameNum = 0;
		_onGameReady = onGameReady;
	}

	public void AddGame(string id, string title, string iconUrl, string url, string androidSchema, int flags, string[] bundlePrefix)
	{
		// The callback gets the game's position in the list before the count grows, so the first
		// game after ResetGame gets 0.
		if (_onGameReady != null)
			_onGameReady(_gameNum);
		_gameNum++;
	}

	public void Launch()
	{
	}
}

// 開獎紀錄的分頁 (OpenHistoryWndHandler.OPEN_HISTORY_UI_TYPE_NUM 個)
public enum OPEN_HISTORY_TYPE
{
	TABLE_GAME_HISTORY = 0,
}

// OpenHistoryData.Type: 一般開獎為 0
public enum jackpot_type
{
	JTYPE_BIG = 9,
	JTYPE_SMALL = 8,
}
