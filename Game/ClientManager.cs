/*
 * Runs the client application. It supplies the game data manager and opens the connection to the
 * login server through a single ClientAgent. Once that agent is connected and the game has been
 * entered, it sends a keep-alive check when the shared 30-second timer fires and nothing has been
 * heard from the server for that long.
 */
using System;
using LorleTor;

// 客戶端主程式: 遊戲資料, 與遊戲伺服器的連線, 保持連線, HTTP API
public class ClientManager : ALVARIOApplicationBase
{
	const float ALIVE_CHECK_SEC = 30.0f;

	public static GameTimerSimple AliveCheckTimer = new GameTimerSimple();
	public static bool InitHints = false;

	public ClientAgent MainAgent;
	public LastTime LastAlive;

	public GameDataManager GDM
	{
		get { return (GameDataManager)_gameDataManager; }
	}

	public ClientManager()
	{
		AliveCheckTimer.Init(ALIVE_CHECK_SEC, true);
	}

	protected override GameDataManagerBase BaseInit_GameDataManager()
	{
		return new GameDataManager();
	}

	protected override void V_Init()
	{
		if (string.IsNullOrEmpty(GlobalWndData._staticContentPath))
			GlobalWndData._staticContentPath = RDXAPIDefine.Define("RDX_STATIC_CONTENT_PATH");
	}

	// 標題畫面顯示或隱藏時: 保持連線計時重來
	public static void Reset()
	{
		AliveCheckTimer.Reset();
	}

	public void CreateMainAgent()
	{
		if (MainAgent != null)
		{
			MainAgent.AutoReconnect = false;
			UnRegistConnAgent(MainAgent);
		}

		MainAgent = new ClientAgent();
		RegistConnAgent(MainAgent);
		// LastAlive starts at the moment of connecting, so the first keep-alive waits a full
		// ALIVE_CHECK_SEC.
		LastAlive.SetNow();
		MainAgent.SetConnect(GlobalWndData.LoginServerIP, GlobalWndData.LoginServerPort);
	}

	public void Send(uint cmd, ProtoBuf.IExtensible msg, bool core = false)
	{
		// Messages sent while no agent exists are dropped.
		if (MainAgent != null)
		{
			MainAgent.Send((int)cmd, msg, core);
		}
	}

	protected override void V_Update()
	{
		RDXAPI.Instance.Update();

		if (MainAgent == null || MainAgent.Status != SocketControllerBase.status.connected || !ClientAgent.OnEnterGameGot)
			return;

		// 一段時間沒有收到伺服器訊息就確認連線
		if (AliveCheckTimer.IsTimeOut() && LastAlive.DurSec >= ALIVE_CHECK_SEC)
		{
			MainAgent.Send(new SendData((ushort)ClientCmdDefine.CheckAlive));
		}
	}
}
