using UnityEngine;
using System.Collections;
using System.Xml;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System;
using System.Text;
using LorleTor;
using Holoville.HOTween;
using Parse;

public class MainMono : MonoBehaviour
{
	public static MainMono Instance;
	
    private ClientManager _clientManager;
	public static ClientManager ClientM
	{
		get { return Instance._clientManager; }
	}
	private ClientIAPManager _clientIAPManager;
	public static ClientIAPManager ClientIAP
	{
		get { return Instance._clientIAPManager; }
	}
	
#if PROD_ENV
	public static bool DevelopLog = false;
#else
	public static bool DevelopLog = true;
#endif
	
	// 是不是環境遮罩
	public static bool IsShieldEnv
	{
		get { return RDXAPI.Env.ToUpper() == "APPLE_TEST"; }
	}
	public string FBCampaign;
	
	private void OnValidate()
	{
		InitDebug();
#if PROD_ENV
		WellaviaDebug.DebugMode = false;
#else
		WellaviaDebug.DebugMode = true;
#endif	
	}
	
	private StringBuilder _msg_sbMsg = new StringBuilder();
	private StringBuilder _msg_sbJs = new StringBuilder();
	void LogHandler(string sLog, string stackTrace, LogType logType)
	{
		if (false == DevelopLog) return;
		
		string sConsoleFunc = string.Empty;
		switch (logType)
		{
		case LogType.Assert:
		case LogType.Log:
			sConsoleFunc = "console.log";
			_msg_sbMsg.Append(sLog);
			break;

		case LogType.Exception:
			sConsoleFunc = "console.error";
			_msg_sbMsg.AppendFormat("UnhandleException : {0}\n[StackTrace]:{1}", sLog, stackTrace);
			CriticalErrorWndHandler.ShowCriticalError(_msg_sbMsg.ToString());
			break;

		case LogType.Error:
			sConsoleFunc = "console.error";
			_msg_sbMsg.AppendFormat("{0},\n[StackTrace]:{1}", sLog, stackTrace);
			break;

		case LogType.Warning:
			sConsoleFunc = "console.warn";
			_msg_sbMsg.Append(sLog);
			break;
		}

		if (Application.isWebPlayer)
		{
			_msg_sbJs.AppendFormat("if(this.console) {0}('{1}')", 
				sConsoleFunc, 
				WellaviaUtils.EncodeJsString(_msg_sbMsg.ToString().Replace("\n", " <-- ")));
			Application.ExternalEval(_msg_sbJs.ToString());
		}
		
		this._msg_sbMsg.Length = 0;
		this._msg_sbJs.Length = 0;
	}
	
	private void Awake()
	{
		Instance = this;
		UnityEngine.Application.RegisterLogCallback(LogHandler);
		
		Screen.fullScreen = false;
	}

	public float FPS_disp;
	public float FPS_min=999, FPS_max;

	static void MyHandler(object sender, UnhandledExceptionEventArgs args)
	{
		Exception e = (Exception)args.ExceptionObject;
		Console.WriteLine("MyHandler caught : " + e.Message);
		Console.WriteLine("Runtime terminating: {0}", args.IsTerminating);
	}
	
	public void OnLogInfo(string format, params object[] args)
	{
    	StringBuilder msg = new StringBuilder();
    	msg.AppendFormat(format, args);
		UnityEngine.Debug.Log(msg.ToString());
	}
	
	public void OnLog(string format, params object[] args)
	{
    	StringBuilder msg = new StringBuilder();
    	msg.AppendFormat(format, args);
        UnityEngine.Debug.Log(msg.ToString());
	}
	
	public void OnLogWarning(string format, params object[] args)
	{
    	StringBuilder msg = new StringBuilder();
    	msg.AppendFormat(format, args);
		UnityEngine.Debug.LogWarning(msg.ToString());
	}
	
	public void OnLogError(string format, params object[] args)
	{
    	StringBuilder msg = new StringBuilder();
    	msg.AppendFormat(format, args);
		UnityEngine.Debug.LogError(msg.ToString());
	}
	
	private void OnLoadXMLCB(XmlDocument xmlDoc, string fileName)
	{
		string fileNameWithoutPrefix = fileName.Substring(0, fileName.LastIndexOf("."));
		TextAsset asset = (TextAsset)Resources.Load("data/" + GameDataManagerBase.Lang + "/" + fileNameWithoutPrefix, typeof(TextAsset));
		xmlDoc.Load(new StringReader(asset.text));
	}
	
	private void InitDebug()
	{
		WellaviaDebug.ClearEvents();
		WellaviaDebug.OnInfoCB += new WellaviaDebug.EventOnLog(this.OnLogInfo);
		WellaviaDebug.OnLogCB += new WellaviaDebug.EventOnLog(this.OnLog);
		WellaviaDebug.OnLogWarningCB += new WellaviaDebug.EventOnLog(this.OnLogWarning);
		WellaviaDebug.OnLogErrorCB += new WellaviaDebug.EventOnLog(this.OnLogError);
	}
	
    private void Start()
    {
		InitDebug();
#if PROD_ENV
		WellaviaDebug.DebugMode = false;
#else
		WellaviaDebug.DebugMode = false;
#endif
		
		AppDomain currentDomain = AppDomain.CurrentDomain;
		currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);
		
		Application.runInBackground = true;
		Instance = this;
		
		Proj1Define.Init();
		
		// 各專案自動封裝初始化
		AutoMappingUtilCustom.Init();
		
		_clientManager = new ClientManager();

        ALVARIOApplicationBase.EngineUsingType = ALVARIOApplicationBase.EEngineUsingType.UnityClient;

		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		RDXFps.FpsMode = RDXFps.EFPS_MODE.NORMAL;
		RDXFps.FpsType = RDXFps.EFPS_TYPE.NORMAL;

        _clientManager.Init(null);

		SettingWndHandler.InitSetting();
		
		GameDataManagerBase.OnLoadXMLCB = OnLoadXMLCB;
		
		// FB AppLink
		if (string.IsNullOrEmpty(FBCampaign))
		{
			FBCampaign = string.Empty;
			RdxPlugin.onDeferredAppLinkDataFetchedEvent += (string uri) => {
				WellaviaDebug.Log("onDeferredAppLinkDataFetchedEvent: " + uri);
				string[] args = AppLink.GetArgs(uri);
				if (null != args && args.Length == 2 
					&& args[0] == "campaign")
				{
					FBCampaign = args[1];
					WellaviaDebug.Log("FBCampaign: " + FBCampaign);
				}
			};
		    RdxPlugin.FBFetchDeferredAppLinkData(CurrentBundleVersion.FacebookAppID);			
		}
    }
	
	// 失焦
	private void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus)
		{
			Screen.sleepTimeout = SleepTimeout.SystemSetting;
			
			ScheduleLocalNotification();
            RdxPlugin.FBDeactivateApp(CurrentBundleVersion.FacebookAppID);
			if (null != ClientIAP)
				ClientIAP.SavePurchasedItem();
		}
		else
		{
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
			
			PushManager.CancelAllNotifications();
			AppLink.Instance.Enable = true;
            RdxPlugin.FBActivateApp(CurrentBundleVersion.FacebookAppID);
		}
	}
	
	private void OnApplicationQuit()
	{
        Screen.sleepTimeout = SleepTimeout.SystemSetting;
		
		if (null != _clientManager)
			this._clientManager.ShutdownNow();
	}

	private GameTimerSimple _fpsResetTimer;
	private float _fpsDeltaTime;
	private void Update()
	{
		if (null == _fpsResetTimer)
		{
			_fpsResetTimer = new GameTimerSimple();
			_fpsResetTimer.Init(5.0f, true);
		}
		
		if (_fpsResetTimer.IsTimeOut())
		{
			FPS_min = 999;
			FPS_max = 0;
		}
		
		_fpsDeltaTime += (Time.deltaTime - _fpsDeltaTime) * 0.1f;
		FPS_disp = (FPS_disp + 1.0f / _fpsDeltaTime) / 2.0f;
		if (FPS_disp > FPS_max) { FPS_max = FPS_disp; }
		if (FPS_disp < FPS_min) { FPS_min = FPS_disp; }		
		
		if (null != _clientManager && _clientManager.ServerRunningStat != ALVARIOApplicationBase.EServerRunningStat.Quit)
		{
			var isEnterRoomMsg = false;
			if (_clientManager.ServerRunningStat != ALVARIOApplicationBase.EServerRunningStat.Running)
				isEnterRoomMsg = true;
			
			_clientManager.Run();

        	if (isEnterRoomMsg && _clientManager.ServerRunningStat == ALVARIOApplicationBase.EServerRunningStat.Running)
			{
        		InitAppInfo();
				WndManager.Instance.RequestGUIShow((int) EWndStat.BG);
			}
		}
		
		WndManager.Instance.Update();
		
		// 偵測script是不是被檔案重新輸入了
		// 靜態變數會被重新啟始化
		if (null == Instance)
		{
			UnityEngine.Debug.LogError("Script is Rebuild, plz ReStart Game");
			AppHelper.Quit();
		}
		
	}

	IEnumerator StartTitle()
	{
		GameObject duck = GameObject.Find("duck");
		if (duck != null)
		{

			TweenParms parms = new TweenParms();
			parms.Prop("localPosition", new Vector3(-duck.transform.localPosition.x, duck.transform.localPosition.y, duck.transform.localPosition.z));
			HOTween.To(duck.transform, 2.5f, parms);
			yield return new WaitForSeconds(3.0f);
			duck.SetActive(false);
		}
		
		WndManager.Instance.RequestGUIShow((int)EWndStat.BG);
	}
	
	private void ScheduleLocalNotification()
	{
		if (!PushManager.Push)
			return;
		
		if (GlobalPlayData.Instance.MainPlayerData == null)
			return;
		
		if (GlobalPlayData.Instance.MainPlayerData.TimeGetReward == DateTime.MinValue
			|| GlobalPlayData.Instance.MainPlayerData.TimeRewardInterval == 0)
			return;
		
		const int PUSH_TITLE = 0;
		const int PUSH_BODY0 = 5;
		const int PUSH_BODY1 = 6;
		
		const int PUSH_BODY_L30_1 = 7;
		const int PUSH_BODY_L30_2 = 8;
		const int PUSH_BODY_L30_3 = 9;
		const int PUSH_BODY_L30_4 = 10;
		
		const int PUSH_BODY_G30_1 = 11;
		const int PUSH_BODY_G30_2 = 12;
		const int PUSH_BODY_G30_3 = 13;
		const int PUSH_BODY_G30_4 = 14;
		
		string pushTitle = WndManager.GetWndString(PUSH_TITLE, PUSH_BODY0);
		string pushAction = WndManager.GetWndString(PUSH_TITLE, PUSH_BODY1);
		
		DateTime now = DateTime.Now;
		int level = GlobalPlayData.Instance.MainPlayerData.Level;
		DateTime notifyStart = (now < DateTime.Today.AddHours(16.0)) ? DateTime.Today.AddHours(19.0) : DateTime.Today.AddHours(43.0);
		
		if (level < 30)
		{
			PushManager.ScheduleLocalNotification(GetNotifyTime(1, notifyStart), pushTitle, WndManager.GetWndString(PUSH_TITLE, PUSH_BODY_L30_1), pushAction, 1);
			PushManager.ScheduleLocalNotification(GetNotifyTime(2, notifyStart), pushTitle, WndManager.GetWndString(PUSH_TITLE, PUSH_BODY_L30_2), pushAction, 2);
			PushManager.ScheduleLocalNotification(GetNotifyTime(8, notifyStart), pushTitle, WndManager.GetWndString(PUSH_TITLE, PUSH_BODY_L30_3), pushAction, 3);
			PushManager.ScheduleLocalNotification(GetNotifyTime(15, notifyStart), pushTitle, WndManager.GetWndString(PUSH_TITLE, PUSH_BODY_L30_4), pushAction, 4);
		}
		else
		{
			PushManager.ScheduleLocalNotification(GetNotifyTime(2, notifyStart), pushTitle, WndManager.GetWndString(PUSH_TITLE, PUSH_BODY_G30_1), pushAction, 1);
			PushManager.ScheduleLocalNotification(GetNotifyTime(5, notifyStart), pushTitle, WndManager.GetWndString(PUSH_TITLE, PUSH_BODY_G30_2), pushAction, 2);
			PushManager.ScheduleLocalNotification(GetNotifyTime(8, notifyStart), pushTitle, WndManager.GetWndString(PUSH_TITLE, PUSH_BODY_G30_3), pushAction, 3);
			PushManager.ScheduleLocalNotification(GetNotifyTime(15, notifyStart), pushTitle, WndManager.GetWndString(PUSH_TITLE, PUSH_BODY_G30_4), pushAction, 4);
		}
	}
	
	private DateTime GetNotifyTime(int day, DateTime first)
	{
		int m1 = ALVARIOUtils.RandUtil.RandInt(0, 180);
		int m2 = ALVARIOUtils.RandUtil.RandInt(0, 180);
		
		int m0 = (day - 1) * 1440;
		
		if (m0 < 0)
			m0 = 0;
		
		return first.AddMinutes(m0 + ((m1 < m2) ? m1 : m2));
	}
	
	public bool CheckPackageAppIsPresent(string package, bool prefix = false)
	{
		try
		{
			AndroidJavaClass cls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("currentActivity");
		  	AndroidJavaObject PackageManager = activity.Call<AndroidJavaObject>("getPackageManager");
		  	AndroidJavaObject appList = PackageManager.Call<AndroidJavaObject>("getInstalledPackages", 0);
			int size = appList.Call<int>("size");
			
			for (int i = 0; i < size; i++)
			{
	    		AndroidJavaObject appInfo = appList.Call<AndroidJavaObject>("get", i);
			
				string packageNew = appInfo.Get<string>("packageName");
				if (prefix == false)
				{
					if (packageNew.CompareTo(package) == 0)
					{
						return true;
					}
				}
				else
				{
					if (packageNew.IndexOf(package) == 0)
					{
						return true;
					}
				}
			}
		}
		catch (Exception ex)
		{
			// Un support (UnityEditor)
		}
		
		return false;
	}
	
	public bool OpenPackageApp(string package)
	{
		try
		{
			AndroidJavaClass cls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject activity = cls.GetStatic<AndroidJavaObject>("currentActivity");
		  	AndroidJavaObject PackageManager = activity.Call<AndroidJavaObject>("getPackageManager");
			AndroidJavaObject intent = PackageManager.Call<AndroidJavaObject>("getLaunchIntentForPackage", package);
			if(intent != null)
			{
				intent.Call<AndroidJavaObject>("addFlags", 0x10000000);
				activity.Call ("startActivity", intent);
				return true;
			}
		}
		catch (Exception ex)
		{
			// Un support (UnityEditor)
		}
		
		return false;
	}
	
	public void OpenFanPage()
	{
		if (CheckPackageAppIsPresent("com.facebook.katana"))
		{
			Application.OpenURL(WndManager.GetWndString(9, 54));
		}
		else
		{
			Application.OpenURL(WndManager.GetWndString(9, 38));
		}
	}
	
	public bool IsConnectToServer
	{
		get
		{
			if(null == ClientM.MainAgent || ClientM.MainAgent.Status != LorleTor.SocketControllerBase.status.connected) return false;
			
			return ClientAgent.OnEnterGameGot;
		}
	}
	
	public uint DevType
	{
		get { return 1; }
	}
	
	private string _lastAppLinkUrl;
	private string _lastAppLinkAcc;
	private void OnAppLink(string[] args)
	{
		if(null == args || args.Length < 1) return;
		
		foreach (var item in args)
		{
			UnityEngine.Debug.Log("OnAppLink: " + item);
		}
		
		switch (args[0])
		{
		case "event":
			if (args.Length == 2)
			{
				if (_lastAppLinkUrl != args[1]
					|| _lastAppLinkAcc != GlobalPlayData.Instance.MainAccountData.UserAccount)
				{
					_lastAppLinkUrl = args[1];
					_lastAppLinkAcc = GlobalPlayData.Instance.MainAccountData.UserAccount;
					protocolCoreMap.CMD_USE_INVITE_CODE_ARG arg = new protocolCoreMap.CMD_USE_INVITE_CODE_ARG();
					arg.Code = args[1];
					ClientM.Send((uint)CRootCmdDefine.USE_INVITE_CODE, arg);
					AnalyticsManager.LogEvent("AppLink", args[0], args[1], 1L);
				}
			}
			break;
		}
	}
	
	public void ShowBonusMsgBox(long money, float delay)
	{
		this.StartCoroutine(OnShowReturnBonus(money, delay));
	}
	
	private IEnumerator OnShowReturnBonus(long money, float delay)
	{
		if (delay > 0.0f)
		{
			yield return new WaitForSeconds(delay);
		}
		
		var msg = string.Format(WndManager.GetWndString(0, 21), money);
		MsgBoxWndHandler.MsgBox(WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertComplete), msg, WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));
	}
	
	public bool IsMasterBundle
	{
		get
		{
			return MasterBundleId == CurrentBundleVersion.bundleIdentifier;
		}
	}
	
	public string MasterBundleId;
	private void InitAppInfo()
	{
		AppLink.Instance.Init(WndManager.GetWndString(0, 22));
	
		AppLink.Instance.onAppLinkEvent += OnAppLink;
		PushManager.SetAppInfo(CurrentBundleVersion.bundleIdentifier, CurrentBundleVersion.version, CurrentBundleVersion.version);
		
		// 內購管理員
		_clientIAPManager = new ClientIAPManager();
		_clientIAPManager.LoadPurchasedItem();
		
		for (int i=1; i<=ClientM.GDM.GetAppInfoDataMaxID(); i++)
		{
			var app = ClientM.GDM.GetAppInfoData(i);
			if (app.master != 0 && string.IsNullOrEmpty(MasterBundleId))
				MasterBundleId = app.bundle;
			
			if (app.bundle != CurrentBundleVersion.bundleIdentifier)
			{
				PelrotorShareData.AddShareApp(app.bundle);
			}
			else
			{
				_clientIAPManager.Init(app.key);
				PushManager.InitNotification(app.parseid, app.parsekey);
				AnalyticsManager.CheckTrackingCode(app.ga1, app.ga2);
			}
		}
	}
}
