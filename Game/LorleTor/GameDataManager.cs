/*
 * Registers the XML data tables for the running mode and serves typed lookups over them, plus
 * level and VIP progress derived from the exp0 columns. String, StringWnd, Level, VipLevel and
 * Hints are registered in every mode, WaterPos, Robot and GameInfo only on the server, and AppInfo
 * only on the client. Each getter asks GetData for the holder of one GameDataType id and returns
 * null or 0 when no holder comes back. The level and VIP progress methods share two sets of cached
 * fields, recomputed only when the passed experience differs from the last value seen.
 */
using System;

using LorleTor;

namespace LorleTor
{
	public class GameDataManager : GameDataManagerBase
	{
		#region Cached variable

		/// <summary>
		/// VIP progress cache filled by VipCheckExp; _cachedVipExp starts at -1, so the first call
		/// with any other experience recomputes, while a call with -1 returns these initial values.
		/// </summary>
		private int		_cachedVipLevel = 1;
		private int		_cachedVipExpBottom;
		private int		_cachedVipExpTop = int.MaxValue;
		private float		_cachedVipExpPercent;
		private int		_cachedVipExp = -1;

		/// <summary>
		/// Level progress cache filled by CheckExp; _cachedExp starts at ulong.MaxValue, so only
		/// that exact value skips the first computation.
		/// </summary>
		private int		_cachedLevel = 1;
		private ulong		_cachedExpBottom;
		private ulong		_cachedExpTop = ulong.MaxValue;
		private float		_cachedExpPercent;
		private ulong		_cachedExp = ulong.MaxValue;

		#endregion
		/// <summary>
		/// Table ids passed to RegistGameData and GetData; each getter below reads the holder for
		/// one of them.
		/// </summary>
		public class GameDataType
		{
			public const int	String = 1;
			public const int	WaterPos = 2;
			public const int	Robot = 3;
			public const int	StringWnd = 4;
			public const int	Level = 5;
			public const int	VipLevel = 6;
			public const int	Hints = 7;
			public const int	AppInfo = 8;
			public const int	GameInfo = 9;
		}

		#region 複寫GameDataManagerBase的方法
		/// <summary>
		/// On the MonoWin engine type, tables are parsed by MyGameDataHolder, which picks single-id
		/// or id+id2 keys from the first XML record; other engines keep the base holder.
		/// </summary>
		protected override GameDataHolder CreateGameDataHolder ()
		{
			if (ALVARIOApplicationBase.EngineUsingType == ALVARIOApplicationBase.EEngineUsingType.MonoWin)
			{
				return new MyGameDataHolder ();
			}

			return base.CreateGameDataHolder ();
		}

		protected override void V_OnInit()
		{
			RegistGameData(GameDataType.String, "string", "string.xml", typeof(StringGameData));
			RegistGameData(GameDataType.StringWnd, "stringwnd", "stringwnd.xml", typeof(StringWndGameData));
			RegistGameData(GameDataType.Level, "level", "level.xml", typeof(LevelGameData));
			RegistGameData(GameDataType.VipLevel, "viplevel", "viplevel.xml", typeof(VipLevelGameData));
			RegistGameData(GameDataType.Hints, "hints", "hints.xml", typeof(HintsGameData));	// 跑馬燈訊息

			if (ALVARIOApplicationBase.EngineRunningMode == ALVARIOApplicationBase.EEngineRunningMode.Server)
			{
				// All eight WaterPos files share one type id and node name, and GetWaterPosData
				// reads them through the single holder GetData returns for that id.
				RegistGameData (GameDataType.WaterPos, "waterpos", "waterpos1.xml", typeof (WaterPosGameData));
				RegistGameData (GameDataType.WaterPos, "waterpos", "waterpos2.xml", typeof (WaterPosGameData));
				RegistGameData (GameDataType.WaterPos, "waterpos", "waterpos3.xml", typeof (WaterPosGameData));
				RegistGameData (GameDataType.WaterPos, "waterpos", "waterposEx.xml", typeof (WaterPosGameData));
				RegistGameData (GameDataType.WaterPos, "waterpos", "waterpos1_sm.xml", typeof (WaterPosGameData));
				RegistGameData (GameDataType.WaterPos, "waterpos", "waterpos2_sm.xml", typeof (WaterPosGameData));
				RegistGameData (GameDataType.WaterPos, "waterpos", "waterpos3_sm.xml", typeof (WaterPosGameData));
				RegistGameData (GameDataType.WaterPos, "waterpos", "waterposEx_sm.xml", typeof (WaterPosGameData));
				// The robot file name is built from RDXAPIDefine.ENV, so each environment value
				// loads its own robot_ENV.xml file.
				RegistGameData (GameDataType.Robot, "robot", "robot_" + RDXAPIDefine.ENV + ".xml", typeof (RobotGameData));
				RegistGameData (GameDataType.GameInfo, "gameinfo", "gameinfo.xml", typeof (GameInfoData));
			}
			else if (ALVARIOApplicationBase.EngineRunningMode == ALVARIOApplicationBase.EEngineRunningMode.Client)
			{
				RegistGameData(GameDataType.AppInfo, "appinfo", "appinfo.xml", typeof(AppInfoData));
			}
		}

		#endregion

		#region 成長條相關的方法
		//string
		public StringWndGameData GetStringWndData(int id1, int id2)
		{
			// Uses the holder's two-key indexer, matching tables whose records carry both id and
			// id2 attributes.
			GameDataHolder gameDataHolder = GetData(GameDataType.StringWnd);
			if (gameDataHolder != null)
			{
				return (StringWndGameData)gameDataHolder[id1, id2];
			}

			return null;
		}

		public StringGameData GetStringData(int id1)
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.String);
			if (gameDataHolder != null)
			{
				return (StringGameData)gameDataHolder[id1];		//第二個參數預設就是-1
			}

			return null;
		}

		public string GetString(int id1)
		{
			StringGameData data = GetStringData(id1);

			if (data != null)
			{
				return data.text;
			}

			// A missing string yields a visible placeholder instead of null, e.g. GetString(42)
			// returns "NULL(42)".
			return "NULL(" + id1 + ")";
		}

		public HintsGameData GetHintsData(int id1)
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.Hints);
			if (gameDataHolder != null)
			{
				return (HintsGameData)gameDataHolder[id1];
			}

			return null;
		}

		/// <summary>
		/// Returns the largest Hints id the holder recorded, or 0 with no holder; ids below it need
		/// not all have rows.
		/// </summary>
		public int GetHintsDataMaxID()
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.Hints);
			if (gameDataHolder != null)
			{
				return gameDataHolder.MaxDataID;
			}

			return 0;
		}

		public VipLevelGameData GetVipLevelData(int level)
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.VipLevel);
			if (gameDataHolder != null)
			{
				return (VipLevelGameData)gameDataHolder[level];
			}

			return null;
		}

		public int GetVipLevelDataMaxID()
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.VipLevel);
			if (gameDataHolder != null)
			{
				return gameDataHolder.MaxDataID;
			}

			return 0;
		}
		//base data tool
		public AppInfoData GetAppInfoData(int id1)
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.AppInfo);
			if (gameDataHolder != null)
			{
				return (AppInfoData)gameDataHolder[id1];
			}

			return null;
		}

		public int GetAppInfoDataMaxID()
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.AppInfo);
			if (gameDataHolder != null)
			{
				return gameDataHolder.MaxDataID;
			}

			return 0;
		}

		public GameInfoData GetGameInfoData(int id1)
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.GameInfo);
			if (gameDataHolder != null)
			{
				return (GameInfoData)gameDataHolder[id1];
			}

			return null;
		}

		public int GetGameInfoDataMaxID()
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.GameInfo);
			if (gameDataHolder != null)
			{
				return gameDataHolder.MaxDataID;
			}

			return 0;
		}

		/// <summary>
		/// Recomputes VIP level, bounds and ratio only when currExp changed. Example with VIP exp0
		/// rows 1=100 and 2=300 and currExp 150: GetVipLevelByExp gives 1, bottom is 100, top is
		/// 300, and the ratio is (150-100)/(300-100)=0.25.
		/// </summary>
		private void VipCheckExp(int currExp)
		{
			if (_cachedVipExp != currExp)
			{
				// 以經驗值判斷
				_cachedVipExp = currExp;							// vipexp

				_cachedVipLevel = GetVipLevelByExp(_cachedVipExp);		// vip等級
				_cachedVipExpBottom = GetExpByVipLevel(_cachedVipLevel);	// vip下限
				_cachedVipExpTop = GetExpByVipLevel(_cachedVipLevel + 1);	// vip上限

				// When top does not exceed bottom the span is empty or reversed, so the ratio is
				// set to 0 instead of dividing by zero or a negative span.
				if (_cachedVipExpTop > _cachedVipExpBottom)
				{
					_cachedVipExpPercent = (float)((double)(_cachedVipExp - _cachedVipExpBottom) / (double)(_cachedVipExpTop - _cachedVipExpBottom));	// 百分比
				}
				else
				{
					_cachedVipExpPercent = 0f;
				}

				// Experience below the bottom gives a negative ratio; both ends are clamped so the
				// stored value stays within 0..1.
				if (_cachedVipExpPercent < 0f)
				{
					_cachedVipExpPercent = 0f;
				}
				else if (_cachedVipExpPercent > 1f)
				{
					_cachedVipExpPercent = 1f;
				}
			}
		}

		/// <summary>
		/// Each of these three getters refreshes the shared cache for currExp before reading one
		/// field, so values read with the same currExp agree.
		/// </summary>
		public float GetVipExpPercent(int currExp)
		{
			VipCheckExp (currExp);

			return _cachedVipExpPercent;
		}

		/// <summary>
		/// 取得vip等級經驗值上限
		/// </summary>
		/// <param name="currExp"></param>
		/// <returns></returns>
		public int GetVipExpTop(int currExp)
		{
			VipCheckExp (currExp);

			return _cachedVipExpTop;
		}

		/// <summary>
		/// 取得vip等級經驗值下限
		/// </summary>
		/// <param name="currExp"></param>
		/// <returns></returns>
		public int GetVipExpBottom(int currExp)
		{
			VipCheckExp (currExp);

			return _cachedVipExpBottom;
		}

		/// <summary>
		/// 以vip等級取得經驗需求值
		/// </summary>
		/// <param name="level"></param>
		/// <returns></returns>
		public int GetExpByVipLevel(int level)
		{
			VipLevelGameData vipLevelData = null;
			// A missing row yields int.MaxValue, which as a top bound makes the computed ratio
			// close to 0.
			level = level.Limit(0, GetVipLevelDataMaxID());

			vipLevelData = GetVipLevelData(level);
			if (vipLevelData != null)
				return vipLevelData.exp0;

			return int.MaxValue;
		}

		/// <summary>
		/// Scans VIP rows from id 1 upward and returns the id before the first row whose exp0 is
		/// greater than exp. With rows 1=100 and 2=300: exp 50 gives 0, exp 150 gives 1, exp 300 or
		/// 500 passes every row and returns MaxDataID, 2.
		/// </summary>
		public ushort GetVipLevelByExp(int exp)
		{
			GameDataHolder vipLevelHolder = GetData (GameDataType.VipLevel);
			if(vipLevelHolder != null)
			{
				// Every id from 1 to MaxDataID is read and cast, so the loop expects a row at each
				// of those ids.
				for(int i=1; i<=vipLevelHolder.MaxDataID; i++)
				{
					if(exp < ((VipLevelGameData)vipLevelHolder[i]).exp0)
					{
						return (ushort)(i - 1);
					}
				}
			}

			// Reaching here means exp met or passed every threshold, giving the top id, or there
			// was no holder, giving 0.
			return (ushort)(vipLevelHolder != null ? vipLevelHolder.MaxDataID : 0);
		}

		public LevelGameData GetLevelData(int level)
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.Level);
			if (gameDataHolder != null)
			{
				return (LevelGameData)gameDataHolder[level];
			}

			return null;
		}

		public int GetLevelDataMaxID()
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.Level);
			if (gameDataHolder != null)
			{
				return gameDataHolder.MaxDataID;
			}

			return 0;
		}

		private void CheckExp(ulong currExp)
		{
			if (_cachedExp != currExp)
			{
				{
					// 以經驗值判斷
					_cachedExp = currExp;							// 經驗值

					_cachedLevel = GetLevelByExp(_cachedExp);			// 目前等級
					_cachedExpBottom = GetExpByLevel(_cachedLevel);		// 經驗值下限
					_cachedExpTop = GetExpByLevel(_cachedLevel + 1);	// 經驗值上限

					// Same scheme as VipCheckExp over ulong experience and the Level table; when
					// both bounds come back as ulong.MaxValue from missing rows they are equal, so
					// the ratio takes the 0 branch.
					if (_cachedExpTop > _cachedExpBottom)
					{
						_cachedExpPercent = (float)((double)(_cachedExp - _cachedExpBottom) / (double)(_cachedExpTop - _cachedExpBottom));	// 百分比
					}
					else
					{
						_cachedExpPercent = 0f;
					}
				}

				if (_cachedExpPercent < 0f)
				{
					_cachedExpPercent = 0f;
				}
				else if (_cachedExpPercent > 1f)
				{
					_cachedExpPercent = 1f;
				}
			}
		}

		public float GetExpPercent(ulong currExp)
		{
			CheckExp (currExp);

			return _cachedExpPercent;
		}

		/// <summary>
		/// Returns addRateBonus of the given level row, or 0 when the row or the Level holder is
		/// missing.
		/// </summary>
		public float GetLevelBonusWPFillRate(int level)
		{
			LevelGameData data = GetLevelData (level);
			if(data != null)
			{
				return data.addRateBonus;
			}

			return 0f;
		}

		/// <summary>
		/// 取得等級經驗值上限
		/// </summary>
		/// <param name="currExp"></param>
		/// <returns></returns>
		public ulong GetExpTop(ulong currExp)
		{
			CheckExp (currExp);

			return _cachedExpTop;
		}


		/// <summary>
		/// 取得等級經驗值下限
		/// </summary>
		/// <param name="currExp"></param>
		/// <returns></returns>
		public ulong GetExpBottom(ulong currExp)
		{
			CheckExp (currExp);

			return _cachedExpBottom;
		}

		/// <summary>
		/// Despite its name, this returns the cached level computed for currExp, not an experience
		/// value.
		/// </summary>
		public int GetTopExp(ulong currExp){
			CheckExp (currExp);

			return _cachedLevel;
		}

		/// <summary>
		/// 以等級取得經驗需求值
		/// </summary>
		/// <param name="level"></param>
		/// <returns></returns>
		public ulong GetExpByLevel(int level)
		{
			LevelGameData levelData = null;
			level = level.Limit(1, GetLevelDataMaxID());

			levelData = GetLevelData(level);
			if (levelData != null)
				return levelData.exp0;

			return ulong.MaxValue;
		}

		/// <summary>
		/// Same scan as GetVipLevelByExp over the Level table; exp below the first exp0 gives level
		/// 0, and the result is cast to ushort.
		/// </summary>
		public ushort GetLevelByExp(ulong exp)
		{
			GameDataHolder levelHolder = GetData (GameDataType.Level);
			if(levelHolder != null)
			{
				for(int i=1; i<=levelHolder.MaxDataID; i++)
				{
					if(exp < ((LevelGameData)levelHolder[i]).exp0)
					{
						return (ushort)(i - 1);
					}
				}
			}

			return (ushort)(levelHolder != null ? levelHolder.MaxDataID : 0);
		}
		#endregion

		#region 水位相關的方法
		//waterpos
		public WaterPosGameData GetWaterPosData(int id1, int id2)
		{
			// Looks up a WaterPos row by the pair id1, id2 through the two-key indexer.
			GameDataHolder gameDataHolder = GetData(GameDataType.WaterPos);
			if (gameDataHolder != null)
			{
				return (WaterPosGameData)gameDataHolder[id1, id2];
			}

			return null;
		}
		#endregion

		#region 水庫相關的方法
		/// <summary>
		/// Robot rows use single-id keys; GetRobotDataMaxID gives the largest loaded id, or 0 with
		/// no holder.
		/// </summary>
		public RobotGameData GetRobotData(int id1)
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.Robot);
			if (gameDataHolder != null)
			{
				return (RobotGameData)gameDataHolder[id1];
			}

			return null;
		}

		public int GetRobotDataMaxID()
		{
			GameDataHolder gameDataHolder = GetData(GameDataType.Robot);
			if (gameDataHolder != null)
			{
				return gameDataHolder.MaxDataID;
			}

			return 0;
		}
		#endregion
	}
}
