/*
 * Handles one game server connection for the client: the constructor maps each command code to a
 * handler, and each handler decodes a protobuf payload from RecvData, writes it into static
 * window-handler fields or GlobalPlayData, and marks the affected windows dirty for redraw. On
 * connect, V_OnConnectedCB sends a two-part login. A successful OnLogin requests game info and, on
 * the first login, starts the StartProcessLoginAct coroutine. That coroutine waits until
 * OnEnterGame sets OnEnterGameGot, then walks the daily bonus, event and sale windows in turn and
 * calls FinalOnEnterGame. Disconnect handling is steered by static flags that handlers set
 * beforehand: ChangeMap marks a server move, and ForceToTitle, together with
 * GlobalWndData.InitLogin, decides whether the agent shows an alert, stops reconnecting and
 * unregisters itself.
 */
using ProtoBuf;
using protocolCoreMap;
using protocolMap;
using LorleTor;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>
/// The static fields below are shared by every ClientAgent instance and by the window handlers, so
/// they keep their values across disconnects and reconnects; only the code paths named on each
/// field reset them.
/// </summary>
public class ClientAgent : ALVARIOConnAgentBase
{
    /// <summary>
    /// Wraps the login coroutine. It is built in the constructor, started by OnLogin only on an
    /// initial login while not already running, and stopped in OnDestroy.
    /// </summary>
    private Task _processTask;

    /// <summary>
    /// One-shot request flag: OnPlayerData consumes it by clearing it and setting
    /// MachineSelWndHandler.AutoSelectBet instead, so it takes effect on the next player data reply
    /// only.
    /// </summary>
    public static bool AutoSelectBet = false;

    /// <summary>
    /// Tells V_OnDisConnectCB how to end the session when the disconnect is not part of an initial
    /// login. OnServerDisconnect sets 2 and OnLogin sets 3 for a blocked device; 1, 2 and 3 all
    /// close every window, show the alert and unregister the agent. With 0, the disconnect callback
    /// does nothing beyond its common resets and AutoReconnect stays on.
    /// </summary>
    public static int ForceToTitle = 0;

    /// <summary>
    /// Set to 1 by OnChangeServer just before it disconnects, so the resulting V_OnDisConnectCB
    /// returns early instead of treating the drop as a failure; that callback sets it back to 0.
    /// </summary>
    public static int ChangeMap = 0;

    /// <summary>
    /// True once ENTER_GAME has arrived for the current connection. OnLogin and V_OnDisConnectCB
    /// reset it to false, StartProcessLoginAct polls it, and DoUpdateLoc uses it to decide whether
    /// window switching is allowed yet.
    /// </summary>
    public static bool OnEnterGameGot = false;

    /// <summary>
    /// Turns on auto reconnect, binds every handled command code to its handler through
    /// RegistNetEvent, and prepares the login coroutine task without starting it.
    /// </summary>
    public ClientAgent()
        : base()
    {
        // In this class, the terminal branches of V_OnDisConnectCB are what turn this back off; a
        // change-server disconnect leaves it on.
        AutoReconnect = true;
        RegistNetEvent((ushort)CRootCmdDefine.LOGIN, OnLogin);
        RegistNetEvent((ushort)CRootCmdDefine.GET_INVITE_CODE, OnGetInviteCode);
        RegistNetEvent((ushort)CRootCmdDefine.USE_INVITE_CODE, OnUseInviteCode);
        RegistNetEvent((ushort)CRootCmdDefine.ENTER_GAME, OnEnterGame);
        RegistNetEvent((ushort)CRootCmdDefine.IAP, OnIAP);
        RegistNetEvent((ushort)CRootCmdDefine.SERVER_DISCONNECT, OnServerDisconnect);
        RegistNetEvent((ushort)CRootCmdDefine.SERVER_MSG_BOX, OnServerMsgBox);
        RegistNetEvent((ushort)CRootCmdDefine.GM_ANNO, OnGMAnno);
        RegistNetEvent((ushort)CRootCmdDefine.CHANGE_SERVER, OnChangeServer);
        RegistNetEvent((ushort)CRootCmdDefine.IAP_CONFIRM, OnIAPConfirm);
        RegistNetEvent((ushort)CRootCmdDefine.GET_GAME_INFO, OnGameInfo);

        RegistNetEvent((ushort)GameCmdDefine.SPIN1, OnSpin1);
        RegistNetEvent((ushort)GameCmdDefine.SPIN1_ERROR_RESULT, OnSpinErrorResult);
        RegistNetEvent((ushort)GameCmdDefine.PLAYER_DATA, OnPlayerData);
        RegistNetEvent((ushort)GameCmdDefine.UPDATE_LOC, OnUpdateLoc);
        RegistNetEvent((ushort)GameCmdDefine.MACHINE_LIST_DATA, OnUpdateMachineList);
        RegistNetEvent((ushort)GameCmdDefine.UPDATE_JACK_POT, OnUpdateJackPot);
        RegistNetEvent((ushort)GameCmdDefine.UPDATE_FEVER_LEVEL, OnUpdateFeverLevel);
        RegistNetEvent((ushort)GameCmdDefine.ANNO_MSG, OnAnnoMsg);
        RegistNetEvent((ushort)GameCmdDefine.UPDATE_TIME_REWARD, OnUpdateTimeReward);
        RegistNetEvent((ushort)GameCmdDefine.UPDATE_DAILY_BONUS, OnUpdateDailyBonus);
        RegistNetEvent((ushort)GameCmdDefine.OPEN_HISTORY, OnOpenHistory);
        RegistNetEvent((ushort)GameCmdDefine.LEVEL_UP, OnLevelUp);
        RegistNetEvent((ushort)GameCmdDefine.GET_LEADERBOARD, OnGetLeaderboard);
        RegistNetEvent((ushort)GameCmdDefine.MY_RANK, OnMyRank);
        RegistNetEvent((ushort)GameCmdDefine.REQ_IAP, OnReqIAP);
        RegistNetEvent((ushort)GameCmdDefine.UPDATE_IAP_SALE, OnUpdateIAPSale);
        RegistNetEvent((ushort)GameCmdDefine.CHANGE_NAME, OnChangeName);
        RegistNetEvent((ushort)GameCmdDefine.GET_BONUS, OnGetBonus);
        RegistNetEvent((ushort)GameCmdDefine.RENAME_INFO, OnRenameInfo);
        RegistNetEvent((ushort)GameCmdDefine.VIP_LEVEL_UP, OnVipLevelUp);
        RegistNetEvent((ushort)GameCmdDefine.EVENT_DATA, OnEventData);

        // The GM handlers only write into GM window state, and CheckAliveRet only refreshes the
        // alive timestamp; they are registered for every session like the game handlers.
        RegistNetEvent((ushort)GMCmdDefine.WATERPOS_DATA, OnWaterPosData);
        RegistNetEvent((ushort)ClientCmdDefine.CheckAliveRet, OnCheckAliveRet);
        RegistNetEvent((ushort)GMCmdDefine.GM_GET_ODDS_PATTERN, OnGMGetOddsPattern);
        RegistNetEvent((ushort)GMCmdDefine.GM_UPDATE_WORLD_FILL_RATE, OnGMUpdateWorldFillRate);

        RegistNetEvent((ushort)ClientCmdDefine.PING, OnPing);

        // Calling an iterator method only creates the enumerator, so none of
        // StartProcessLoginAct's body runs here; it first runs when OnLogin calls
        // _processTask.Start.
        _processTask = new Task(StartProcessLoginAct(), true);
    }

    /// <summary>
    /// Answers a server ping with the current, minimum and maximum frame rates read from MainMono;
    /// a ping whose payload decodes to null gets no reply.
    /// </summary>
    protected void OnPing(RecvData recvData)
    {
        protocolMap.PRT_PING_ARG retA = recvData.readProtoBuf<protocolMap.PRT_PING_ARG>();
        if (retA != null)
        {
            protocolMap.CMD_PING_RET_ARG msg = new protocolMap.CMD_PING_RET_ARG();
            msg.FPS = MainMono.Instance.FPS_disp;
            msg.FPS_Min = MainMono.Instance.FPS_min;
            msg.FPS_Max = MainMono.Instance.FPS_max;
            // Sends a single message under the same PING code; V_OnConnectedCB builds a SendData
            // instead because its request carries two protobuf parts.
            Send((ushort)ClientCmdDefine.PING, msg);
        }
    }

    #region for fruitRule
    /// <summary>
    /// Shared pattern rule that expands a spin's RawID into PatternOddsRuleFruit.BOARD_BLOCK_NUM
    /// block bytes; OnSpin1 and OnGMGetOddsPattern both use it to fill
    /// TestWndHandler.ResultPatternData.
    /// </summary>
    public static PatternOddsRuleBase _fruitRule = new PatternOddsRuleFruit();
    #endregion

    /// <summary>
    /// Base teardown runs first, then the task is stopped so the login coroutine stops polling
    /// static state for an agent that is gone.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        _processTask.Stop();
    }

    /// <summary>
    /// Runs when a connection is established. It restarts the alive-check timer, then sends LOGIN
    /// with a CMD_LOGIN_ARGS part carrying versions, token, device data and name, followed by a
    /// CMD_LOGIN_ARG part. The reply is handled by OnLogin.
    /// </summary>
    protected override void V_OnConnectedCB()
    {
        ClientManager.AliveCheckTimer.Reset();

        WellaviaDebug.Log("ClientAgent OnConnectedCB");
        CMD_LOGIN_ARGS msgA = new CMD_LOGIN_ARGS();
        msgA.ClientVer = CurrentBundleVersion.version;
        msgA.ServerVer = RDXDefine.SERVER_VERSION;
        msgA.AccessToken = GlobalPlayData.Instance.MainAccountData.AccessToken;
        msgA.BundleIdentifier = CurrentBundleVersion.bundleIdentifier;
        msgA.ExtLoginID = GlobalPlayData.Instance.MainAccountData.ExtLoginID;
        msgA.Device = MainMono.Instance.DevType;
        msgA.DeviceId = SystemInfo.deviceUniqueIdentifier;

        // The name sent is the social network profile name when the account is logged in that way,
        // otherwise the stored default name. OnLogin clears that default after a successful login,
        // so later reconnects without social login send an empty name.
        if (GlobalPlayData.Instance.MainAccountData.IsLoginSocialNetwork)
        {
            msgA.UserName = SocialNetwork.Instance.Me.Name;
        }
        else
        {
            msgA.UserName = GlobalPlayData.Instance.MainAccountData.DefaultPlayerName;
        }

        // Clearing the error here means any text V_OnDisConnectCB finds later was recorded during
        // this connection, for example by OnLogin or OnServerDisconnect, and stale text from an
        // earlier attempt is not shown again.
        GlobalWndData.ConnectError = string.Empty;
        // Tells the server whether this is the first login of the session; OnEnterGame sets
        // InitLogin to false, so reconnects after that report false.
        msgA.InitLogin = GlobalWndData.InitLogin;

        CMD_LOGIN_ARG msgB = new CMD_LOGIN_ARG();
        msgB.RobotAuthCode = string.Empty;

        // Both protobuf parts go into one LOGIN packet in this order, args first and then the
        // second part with an empty robot auth code.
        SendData sendData = new SendData((ushort)CRootCmdDefine.LOGIN);
        sendData.AddProtoBuf(msgA, true);
        sendData.AddProtoBuf(msgB, false);

        Send(sendData);
    }

    /// <summary>
    /// Moves the session to another server. ChangeMap is raised before Disconnect so the disconnect
    /// callback sees it and skips its failure handling; SetConnect then stores the new address from
    /// the reply. A null payload leaves the connection untouched.
    /// </summary>
    protected void OnChangeServer(RecvData recvData)
    {
        PRT_CHANGE_SERVER_ARG retA = recvData.readProtoBuf<PRT_CHANGE_SERVER_ARG>();

        WellaviaDebug.Log("OnChangeServer");

        if (retA != null)
        {
            ChangeMap = 1;
            this.Disconnect("change Map");
            this.SetConnect(retA.ip, retA.port);
            WellaviaDebug.Log("ChangeTo " + retA.ip + ":" + retA.port);
        }
    }

    /// <summary>
    /// Always resets OnEnterGameGot and the open history first. A change-server drop then returns
    /// at once. Otherwise InitLogin is checked before ForceToTitle, so during an initial login the
    /// first branch wins and also resets ForceToTitle. For example, a blocked device on first login
    /// has OnLogin store the error and set ForceToTitle to 3, and that first branch then shows the
    /// stored text. Outside those cases nothing more happens here.
    /// </summary>
    protected override void V_OnDisConnectCB()
    {
        WellaviaDebug.Log("ClientAgent V_OnDisConnectCB");

        ClientAgent.OnEnterGameGot = false;
        OpenHistoryWndHandler.ResetHistory();

        // The early return leaves AutoReconnect and the agent registration as they are, so the
        // agent stays in place for the new address set by OnChangeServer.
        if (ChangeMap == 1)
        {
            ChangeMap = 0;
            return;
        }

        // Initial login failed or dropped: show the alert with the recorded error, or with the
        // login window's generic connect-error text when none was recorded.
        if (GlobalWndData.InitLogin == true)
        {
            WndManager.Instance.CloseAllWnd();
            ForceToTitle = 0;

            if (string.IsNullOrEmpty(GlobalWndData.ConnectError))
            { 
                GlobalWndData.ConnectError = WndManager.GetWndString((int)CWnd.EType.Login, (int)LoginWnd.ETextKey.CONNECT_ERROR_TEXT);
            }

            WndManager.Instance.RequestGUIShow((int)CWnd.EType.Alert);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.Alert);

            // Auto reconnect is switched off before the agent unregisters and MainAgent is
            // cleared, so this agent does not try the connection again after the alert.
            this.AutoReconnect = false;
            MainMono.ClientM.UnRegistConnAgent(this);
            MainMono.ClientM.MainAgent = null;
        }
        else
        if (ForceToTitle == 1)
        {
            // Case 1 differs from 2 and 3 by clearing ConnectError and the announcement queue, so
            // the alert gets no error text from this session.
            WndManager.Instance.CloseAllWnd();
            ForceToTitle = 0;

            AnnoWndHandler.ClearAnnoMsg();
            GlobalWndData.ConnectError = string.Empty;

            WndManager.Instance.RequestGUIShow((int)CWnd.EType.Alert);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.Alert);

            this.AutoReconnect = false;
            MainMono.ClientM.UnRegistConnAgent(this);
            MainMono.ClientM.MainAgent = null;
        }
        else 
        if (ForceToTitle == 2)
        {
            // Case 2 comes from OnServerDisconnect, which already stored the server's reason, so
            // the generic text is used only when none was stored.
            WndManager.Instance.CloseAllWnd();
            ForceToTitle = 0;

            AnnoWndHandler.ClearAnnoMsg();

            if (string.IsNullOrEmpty(GlobalWndData.ConnectError))
            {
                GlobalWndData.ConnectError = WndManager.GetWndString((int)CWnd.EType.Login, (int)LoginWnd.ETextKey.CONNECT_ERROR_TEXT);
            }

            WndManager.Instance.RequestGUIShow((int)CWnd.EType.Alert);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.Alert);

            this.AutoReconnect = false;
            MainMono.ClientM.UnRegistConnAgent(this);
            MainMono.ClientM.MainAgent = null;
        }
        else
        if (ForceToTitle == 3)
        {
            // Case 3 comes from OnLogin when the device is blocked; the error text stored there is
            // kept, and the generic text fills in only if it is empty.
            WndManager.Instance.CloseAllWnd();
            ForceToTitle = 0;

            AnnoWndHandler.ClearAnnoMsg();

            if (string.IsNullOrEmpty(GlobalWndData.ConnectError))
            {
                GlobalWndData.ConnectError = WndManager.GetWndString((int)CWnd.EType.Login, (int)LoginWnd.ETextKey.CONNECT_ERROR_TEXT);
            }

            WndManager.Instance.RequestGUIShow((int)CWnd.EType.Alert);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.Alert);

            this.AutoReconnect = false;
            MainMono.ClientM.UnRegistConnAgent(this);
            MainMono.ClientM.MainAgent = null;
        }
    }

    /// <summary>
    /// Sequences the first entry into the game. It shows the door animation, waits 1 second and
    /// hides any Alert, then polls every 0.1 seconds until OnEnterGame sets OnEnterGameGot. After
    /// that it shows the daily bonus, event and sale windows one at a time, each only when it has
    /// data, and waits for each to be dismissed. It then calls FinalOnEnterGame and closes the door
    /// after 0.5 seconds. With all three windows shown, the fixed pauses add up to 1.0 + 0.3 × 3 +
    /// 0.5 = 2.4 seconds plus the polling.
    /// </summary>
    private IEnumerator StartProcessLoginAct()
    {
        WellaviaDebug.Log("StartProcessLoginAct() start!");

        TopDoorAnimWndHandler.Show();

        yield return new WaitForSeconds(1.0f);

        // 處理特別關閉的視窗
        WndManager.Instance.RequestGUIHide((int)CWnd.EType.Alert);

        //for wait server data
        while (ClientAgent.OnEnterGameGot == false)
        {
            yield return new WaitForSeconds(0.1f);
        }
        
        WellaviaDebug.Log("OnEnterGame Got!");

        // The daily bonus window stays open until something clears DataValid. BlockBack is false
        // only while the window is shown and is set back to true once it has been dismissed.
        if (DailyBonusWndHandler.DataValid == true && DailyBonusWndHandler.Rewards != null)
        {
            DailyBonusWndHandler.BlockBack = false;
            WndManager.Instance.RequestGUIShow((int)CWnd.EType.DailyBonus);
            while (DailyBonusWndHandler.DataValid == true)
            {
                yield return new WaitForSeconds(0.1f);
            }

            DailyBonusWndHandler.BlockBack = true;

            yield return new WaitForSeconds(0.3f);
        }

        // Runs only when OnEventData queued events during this initial login, and waits until the
        // queue is empty and no event is current.
        if (EventWndHandler.EventDefines.Count > 0)
        {
            EventWndHandler.RunAnim = true;
            WndManager.Instance.RequestGUIShow((int)CWnd.EType.IndexEvent);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.IndexEvent);
            while (EventWndHandler.EventDefines.Count > 0 || EventWndHandler._currEventDefineData != null)
            {
                yield return new WaitForSeconds(0.1f);
            }

            yield return new WaitForSeconds(0.3f);
        }

        // Uses the same DataValid and BlockBack handshake as the daily bonus step, for the sale
        // window.
        if (SaleWndHandler.DataValid == true)
        {
            SaleWndHandler.BlockBack = false;
            WndManager.Instance.RequestGUIShow((int)CWnd.EType.Sale);
            while (SaleWndHandler.DataValid == true)
            {
                yield return new WaitForSeconds(0.1f);
            }

            SaleWndHandler.BlockBack = true;

            yield return new WaitForSeconds(0.3f);
        }


        // On the first login OnEnterGame skips FinalOnEnterGame, so this call is where the
        // location window and spin recovery happen, after the pop-ups are done.
        FinalOnEnterGame();

        yield return new WaitForSeconds(0.5f);

        TopDoorAnimWndHandler.Close();

        WellaviaDebug.Log("StartProcessLoginAct() end!");

    }

    /// <summary>
    /// Handles the login reply. A successful ack rebuilds the bound accounts, starts the login
    /// coroutine on the first login and requests game info. A blocked device sets ForceToTitle 3
    /// and leaves the alert to the disconnect callback. Any other positive ack shows the error
    /// alert, but only during the initial login. An ack that is neither OK nor positive shows the
    /// generic connect error, again only during the initial login.
    /// </summary>
    protected void OnLogin(RecvData recvData)
    {
        string tempShareDeviceIdentify = RDXAPI.DeviceIdentifyTemp;
        // A temporary device identifier is promoted only when the permanent one is still empty. It
        // is saved to shared data under DeviceIdentifyKey and then the temporary value is cleared,
        // so this happens once while the permanent value stays set.
        if (!string.IsNullOrEmpty(tempShareDeviceIdentify) && string.IsNullOrEmpty(RDXAPI.DeviceIdentify))
        {
            RDXAPI.DeviceIdentify = tempShareDeviceIdentify;
            PelrotorShareData.SetShareDeviceIdentify(RDXAPI.DeviceIdentifyKey, tempShareDeviceIdentify);
            RDXAPI.DeviceIdentifyTemp = string.Empty;
        }

        PRT_LOGIN_ARGS retA = recvData.readProtoBuf<PRT_LOGIN_ARGS>();

        // Reset before the ack is checked, so the coroutine and DoUpdateLoc wait for a fresh
        // ENTER_GAME on this connection even when a previous one had already set it.
        ClientAgent.OnEnterGameGot = false;

        if (retA.ack == (int)CLanguage.ELanguageId.OK)
        {
            GlobalPlayData.Instance.MainAccountData.DefaultPlayerName = string.Empty;
            // The bound account list is cleared and refilled from the reply, so it ends up holding
            // exactly the platforms the server sent, in reply order.
            GlobalPlayData.Instance.MainAccountData.ClearBindAccount();
            foreach (PRT_LOGIN_ARGS.Platform platform in retA.platforms)
            {
                GlobalPlayData.Instance.MainAccountData.AddBindAccount(platform.type, platform.identifier);
            }

            GlobalPlayData.Instance.MainAccountData.LoginType = retA.Type;

            // Running is checked so that a second successful login during the first coroutine does
            // not start the same task again; on reconnects InitLogin is false and the task is not
            // started.
            if (GlobalWndData.InitLogin == true && _processTask.Running == false)
            {
                _processTask.Start();
            }

            // Game info is requested only after a successful login; the reply is handled by
            // OnGameInfo.
            SendGetGameInfo();
        }
        else
        if (retA.ack > 0)
        {
            if (retA.ack == (int)CLanguage.ELanguageId.ERR_LOGIN_BLOCK_DEVICE)
            {
                GlobalWndData.ConnectError = this.GetErrorString(retA.ack);

                ForceToTitle = 3;
            }
            else
            if (GlobalWndData.InitLogin == true)
            {
                GlobalWndData.ConnectError = this.GetErrorString(retA.ack);
                WndManager.Instance.RequestGUIShow((int)CWnd.EType.Alert);
                WndManager.Instance.MarkUIDirty((int)CWnd.EType.Alert);
            }
        }
        else
        if (GlobalWndData.InitLogin == true)
        {
            GlobalWndData.ConnectError = WndManager.GetWndString((int)CWnd.EType.Login, (int)LoginWnd.ETextKey.CONNECT_ERROR_TEXT);
            WndManager.Instance.RequestGUIShow((int)CWnd.EType.Alert);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.Alert);
        }
    }

    /// <summary>
    /// The payload is not read. On reconnects InitLogin is already false, so FinalOnEnterGame runs
    /// right away. On the first login it is left to StartProcessLoginAct. InitLogin must be tested
    /// before it is cleared, and OnEnterGameGot is set last, which releases the coroutine's wait.
    /// </summary>
    protected void OnEnterGame(RecvData recvData)
    {
        if (GlobalWndData.InitLogin == false)
        {
            FinalOnEnterGame();
        }

        GlobalWndData.InitLogin = false;
        ClientAgent.OnEnterGameGot = true;
    }

    /// <summary>
    /// Restores the player's screen after entering the game. DoUpdateLoc shows the window matching
    /// RoomID and MachineIndex. If a spin was still in progress when the connection dropped, the
    /// spinning flag is cleared and, when no result had arrived, ReConnectSpin is raised for the
    /// machine window to act on.
    /// </summary>
    protected void FinalOnEnterGame()
    {
        // On a reconnect OnEnterGameGot is still false here, but InitLogin is already false, so
        // the gate in DoUpdateLoc lets the window switch happen.
        this.DoUpdateLoc();
        if (TestWndHandler.IsSpinning)
        {
            TestWndHandler.IsSpinning = false;
            if (!TestWndHandler.GotResult)
            {
                TestWndHandler.ReConnectSpin = true;
            }

            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
        }
    }

    /// <summary>
    /// Stores the player's own invite code data when the reply is OK and of type MINE; other types
    /// and failed replies change nothing.
    /// </summary>
    protected void OnGetInviteCode(RecvData recvData)
    {
        PRT_GET_INVITE_CODE_ARG retA = recvData.readProtoBuf<PRT_GET_INVITE_CODE_ARG>();

        if (retA != null)
        {
            if (retA.Ack == (int)CLanguage.ELanguageId.OK)
            {
                if (retA.Type == (uint)EInviteCodeType.MINE)
                {
                    GlobalPlayData.Instance.MainPlayerData.UserInviteCode = retA.Code;
                    GlobalPlayData.Instance.MainPlayerData.UserRewardStat = retA.RewardStat;
                    // CodeStat and CodeMax are narrowed to ushort for storage.
                    GlobalPlayData.Instance.MainPlayerData.UserInviteCodeStat = (ushort)retA.CodeStat;
                    GlobalPlayData.Instance.MainPlayerData.UserInviteCodeMax = (ushort)retA.CodeMax;
                    // Owner and share rewards are overwritten only by positive values, so a reply
                    // with 0 keeps whatever reward was stored before.
                    if (retA.OwnerReward > 0)
                    {
                        GlobalPlayData.Instance.MainPlayerData.UserInviteCodeOwnerReward = retA.OwnerReward;
                    }

                    if (retA.ShareReward > 0)
                    {
                        GlobalPlayData.Instance.MainPlayerData.UserInviteCodeShareReward = retA.ShareReward;
                    }

                    WndManager.Instance.MarkUIDirty((int)CWnd.EType.FriendSetting);
                }
            }
            else
            {
                //傳送失敗
            }
        }
    }

    /// <summary>
    /// Reports the result of redeeming an invite code. SettingWndHandler is told the ack for every
    /// reply. OK with type MINE shows the success box and marks the reward as taken, while OK with
    /// another type shows nothing. Any failure shows the localized error for the ack. The
    /// FriendSetting window is redrawn in every case.
    /// </summary>
    protected void OnUseInviteCode(RecvData recvData)
    {
        PRT_USE_INVITE_CODE_ARG retA = recvData.readProtoBuf<PRT_USE_INVITE_CODE_ARG>();

        if (retA != null)
        {
            SettingWndHandler.FinishUseInviteCode(retA.Ack);
            if (retA.Ack == (int)CLanguage.ELanguageId.OK)
            {
                if (retA.Type == (uint)EInviteCodeType.MINE)
                {
                    MsgBoxWndHandler.MsgBox(
                        WndManager.GetWndString((int)CWnd.EType.FriendSetting, (int)MsgLangKeyCode.AlertTitle),
                        WndManager.GetWndString((int)CWnd.EType.FriendSetting, (int)MsgLangKeyCode.AlertSucceedCodeUseNormal),
                        WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));

                    GlobalPlayData.Instance.MainPlayerData.UserRewardStat = true;
                }
            }
            else
            {
                MsgBoxWndHandler.MsgBox(
                    WndManager.GetWndString((int)CWnd.EType.FriendSetting, (int)MsgLangKeyCode.AlertTitle),
                    this.GetErrorString(retA.Ack),
                    WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));
            }

            WndManager.Instance.MarkUIDirty((int)CWnd.EType.FriendSetting);
        }
    }
    /// <summary>
    /// Replaces one leaderboard list with the server's entries. The type picks the slot: CROWN 2,
    /// ENERGY 3, POST_MACHINE_TSUMO 1 (also calling SetUpdateLast), and any other type 0. Only slot
    /// 0 sets a countdown: RemainTime 3600 gives a Timeup one hour after now, and 0 sets
    /// DateTime.MinValue.
    /// </summary>
    protected void OnGetLeaderboard(RecvData recvData)
    {
        PRT_GET_LEADERBOARD_ARG retA = recvData.readProtoBuf<PRT_GET_LEADERBOARD_ARG>();
        if (retA != null)
        {
            List<LeaderBoardWndHandler.LeaderboardItem> board = null;
            if (retA.Type == LeaderBoardType.CROWN)
            {
                board = LeaderBoardWndHandler.Leaderboards[2];
            }
            else if (retA.Type == LeaderBoardType.ENERGY)
            {
                board = LeaderBoardWndHandler.Leaderboards[3];
            }
            else if (retA.Type == LeaderBoardType.POST_MACHINE_TSUMO)
            {
                board = LeaderBoardWndHandler.Leaderboards[1];
                LeaderBoardWndHandler.SetUpdateLast();
            }
            else
            {
                board = LeaderBoardWndHandler.Leaderboards[0];
                if (retA.RemainTime != 0)
                {
                    DateTime now = ALVARIODateTime.Now;
                    LeaderBoardWndHandler.Timeup = now.AddSeconds(retA.RemainTime);
                }

                else
                {
                    LeaderBoardWndHandler.Timeup = DateTime.MinValue;
                }
            }

            // The list is cleared before refilling, so entries missing from this reply disappear;
            // each item's Bonus is stored as Reward.
            board.Clear();
            foreach (LeaderBoardItem item in retA.Items)
            {
                board.Add(new LeaderBoardWndHandler.LeaderboardItem
                {
                    Level = item.Level,
                    Name = item.Name,
                    Score = item.Score,
                    Reward = item.Bonus
                });
            }

            WndManager.Instance.MarkUIDirty((int)CWnd.EType.LeaderBoard);
        }
    }

    /// <summary>
    /// Stores the player's own rank and entry using the same type-to-slot mapping as
    /// OnGetLeaderboard. Every type falls into one branch, so the index is always 0 to 3 when used.
    /// HaveBonus is updated only for POST_MACHINE_TSUMO replies.
    /// </summary>
    protected void OnMyRank(RecvData recvData)
    {
        PRT_MY_RANK_ARG retA = recvData.readProtoBuf<PRT_MY_RANK_ARG>();
        if (retA != null)
        {
            int index = -1;
            if (retA.Type == LeaderBoardType.CROWN)
            {
                index = 2;
            }
            else if (retA.Type == LeaderBoardType.ENERGY)
            {
                index = 3;
            }
            else if (retA.Type == LeaderBoardType.POST_MACHINE_TSUMO)
            {
                index = 1;
                LeaderBoardWndHandler.HaveBonus = retA.HaveBonus;
            }
            else
            {
                index = 0;
            }

            LeaderBoardWndHandler.MyRanks[index] = retA.Rank;
            LeaderBoardWndHandler.MyRankDatas[index].Level = retA.Data.Level;
            LeaderBoardWndHandler.MyRankDatas[index].Name = retA.Data.Name;
            LeaderBoardWndHandler.MyRankDatas[index].Score = retA.Data.Score;
            LeaderBoardWndHandler.MyRankDatas[index].Reward = retA.Data.Bonus;

            WndManager.Instance.MarkUIDirty((int)CWnd.EType.LeaderBoard);
        }
    }

    /// <summary>
    /// Refreshes the alive timestamp, then, for coin shop replies only, updates each IAP item with
    /// its server data and passes the ids, in reply order, with the banner to IAPWndHandler; other
    /// IAP types are ignored.
    /// </summary>
    protected void OnReqIAP(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();

        PRT_REQ_IAP_ARG retA = recvData.readProtoBuf<PRT_REQ_IAP_ARG>();
        if (retA != null)
        {
            if (retA.Type == IAPType.COIN)
            {
                // The id array is sized from the item count and filled by a running index, so it
                // matches the reply's order one to one.
                string[] shopID = new string[retA.Items.Count];
                int shopIndex = 0;

                foreach (PRT_REQ_IAP_ARG.IAPItem item in retA.Items)
                {
                    shopID[shopIndex] = item.Id;
                    ++shopIndex;

                    IAPItemBase iapItem = MainMono.ClientIAP.GetItem(item.Id);
                    iapItem.UpdateData(item);
                }

                IAPWndHandler.UpdateIAP(shopID, retA.Banner);
            }
        }
    }

    /// <summary>
    /// Rebuilds the super sale and event sale state. Remaining seconds become absolute times, so
    /// SuperSaleRemainTime 120 gives now plus 2 minutes, and 0 gives the current moment, which the
    /// later now &lt; test treats as expired. SuperSaleNow forces the super sale window open.
    /// Otherwise the sale is chosen by which end time is still ahead, super sale first, and the
    /// machine windows are redrawn.
    /// </summary>
    protected void OnUpdateIAPSale(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();

        PRT_UPDATE_IAP_SALE_ARG retA = recvData.readProtoBuf<PRT_UPDATE_IAP_SALE_ARG>();
        if (retA != null)
        {
            GlobalPlayData.Instance.MainPlayerData.TimeSuperSale = ALVARIODateTime.Now.AddSeconds(retA.SuperSaleRemainTime);
            GlobalPlayData.Instance.MainPlayerData.SuperSaleBanner = retA.SuperSaleBanner;
            GlobalPlayData.Instance.MainPlayerData.SuperSaleBannerX = retA.SuperSaleBannerX;
            GlobalPlayData.Instance.MainPlayerData.SuperSaleBannerY = retA.SuperSaleBannerY;
            // Current super sale items are cleared and refilled, but the bought list below is only
            // appended to, so bought ids accumulate across updates.
            GlobalPlayData.Instance.MainPlayerData.SuperSaleItems.Clear();
            foreach (string id in retA.SuperSaleItems)
            {
                MainMono.ClientIAP.GetItem(id);
                GlobalPlayData.Instance.MainPlayerData.SuperSaleItems.Add(id);
            }

            foreach (string id in retA.SuperSaleBoughtItems)
            {
                GlobalPlayData.Instance.MainPlayerData.SuperSaleBoughtItems.Add(id);
            }

            GlobalPlayData.Instance.MainPlayerData.TimeEventSale = ALVARIODateTime.Now.AddSeconds(retA.EventSaleRemainTime);
            GlobalPlayData.Instance.MainPlayerData.EventSaleNum = retA.EventSaleNum;
            GlobalPlayData.Instance.MainPlayerData.EventSaleBanner = retA.EventSaleBanner;
            GlobalPlayData.Instance.MainPlayerData.EventSaleBannerX = retA.EventSaleBannerX;
            GlobalPlayData.Instance.MainPlayerData.EventSaleBannerY = retA.EventSaleBannerY;
            GlobalPlayData.Instance.MainPlayerData.EventSaleItems.Clear();
            foreach (string id in retA.EventSaleItems)
            {
                MainMono.ClientIAP.GetItem(id);
                GlobalPlayData.Instance.MainPlayerData.EventSaleItems.Add(id);
            }

            // When SuperSaleNow is true the machine windows are not marked dirty here; only the
            // sale window is requested.
            if (retA.SuperSaleNow == true)
            {
                SaleWndHandler.UpdateSuperSale();
                WndManager.Instance.RequestGUIShow((int)CWnd.EType.Sale);
            }
            else
            {
                DateTime now = ALVARIODateTime.Now;
                if (now < GlobalPlayData.Instance.MainPlayerData.TimeSuperSale)
                {
                    SaleWndHandler.UpdateSuperSale();
                }
                else if (now < GlobalPlayData.Instance.MainPlayerData.TimeEventSale)
                {
                    SaleWndHandler.UpdateEventSale();
                    // An active event sale opens the window only when the server flags
                    // EventSaleNow; otherwise only its data is refreshed.
                    if (retA.EventSaleNow == true)
                    {
                        WndManager.Instance.RequestGUIShow((int)CWnd.EType.Sale);
                    }
                }
                else
                {
                    SaleWndHandler.UpdateNoSale();
                }

                WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
                WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineSel);
            }
        }
    }

    /// <summary>
    /// Reports a purchase result. An OK reply for SALE or COIN_AND_SALE shows a completion box
    /// whose text includes the points when Points is above 0, or the no-points text otherwise. An
    /// OK reply for other actions shows nothing. A failure shows the localized error for the ack.
    /// </summary>
    protected void OnIAP(RecvData recvData)
    {
        PRT_IAP_ARG retA = recvData.readProtoBuf<PRT_IAP_ARG>();
        if (retA != null)
        {
            WellaviaDebug.Log(string.Format("OnIAP Action: {0}, Ack:{1}, ", retA.Action, retA.Ack));

            if (retA.Ack == (int)CLanguage.ELanguageId.OK)
            {
                if (retA.Action == IAPAction.SALE || retA.Action == IAPAction.COIN_AND_SALE)
                {
                    string pointDesc = (retA.Points > 0) ?
                        string.Format(WndManager.GetWndString((int)CWnd.EType.IAPWnd, (int)IAPWnd.ETextKey.IAP_BUY_COIN_SUCCEED_EXT_POINTS), retA.Points)
                        : WndManager.GetWndString((int)CWnd.EType.IAPWnd, (int)IAPWnd.ETextKey.IAP_BUY_COIN_SUCCEED_EXT_NONE);

                    MsgBoxWndHandler.MsgBox(
                        WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertComplete),
                        pointDesc,
                        WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));
                }
            }
            else
            {
                MsgBoxWndHandler.MsgBox(
                    WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertError),
                    this.GetErrorString(retA.Ack),
                    WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));
                
            }
        }
    }

    /// <summary>
    /// Refreshes the alive timestamp and queues the GM's text as an announcement in the GM type and
    /// group.
    /// </summary>
    protected void OnGMAnno(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();

        PRT_GM_ANNO_ARG retA = recvData.readProtoBuf<PRT_GM_ANNO_ARG>();
        if (retA != null)
        {
            AnnoWndHandler.AddAnnoMsg(retA.Msg, AnnoWndHandler.EANNO_TYPE.GM, AnnoWndHandler.EANNO_GROUP.GM);
        }
    }

    /// <summary>
    /// Shows a server message box. A non-OK ack uses the localized error text for that ack as the
    /// format, and an OK ack uses the server's own Msg; in both cases Args fill the placeholders in
    /// order.
    /// </summary>
    protected void OnServerMsgBox(RecvData recvData)
    {
        PRT_MSG_BOX_ARG retA = recvData.readProtoBuf<PRT_MSG_BOX_ARG>();
        if (retA != null)
        {
            if (retA.Ack != (int)CLanguage.ELanguageId.OK)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(this.GetErrorString(retA.Ack), retA.Args.ToArray());
                MsgBoxWndHandler.MsgBox("通知", sb.ToString(), WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(retA.Msg, retA.Args.ToArray());
                MsgBoxWndHandler.MsgBox("通知", sb.ToString(), WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));
            }
        }
    }

    /// <summary>
    /// Records the server's reason and sets ForceToTitle 2 but does not disconnect; the return to
    /// the title happens in V_OnDisConnectCB once the connection drops, and during an initial login
    /// that callback's first branch handles it instead.
    /// </summary>
    protected void OnServerDisconnect(RecvData recvData)
    {
        PRT_DISCONNECT_ARG retA = recvData.readProtoBuf<PRT_DISCONNECT_ARG>();
        if (retA != null)
        {
            WellaviaDebug.Log(string.Format("OnServerDisconnect Action: Ack:{0}, {1}", retA.Ack, this.GetErrorString(retA.Ack)));
            GlobalWndData.ConnectError = this.GetErrorString(retA.Ack);
            ForceToTitle = 2;
        }
    }

    /// <summary>
    /// Only failed renames are handled here: the invalid-name text is formatted with the rejected
    /// character from the reply, shown in an error box, and the FriendSetting window is redrawn.
    /// </summary>
    protected void OnChangeName(RecvData recvData)
    {
        PRT_CHANGE_NAME_ARG retA = recvData.readProtoBuf<PRT_CHANGE_NAME_ARG>();
        if (retA != null)
        {
            if (retA.Ack != (int)CLanguage.ELanguageId.OK)
            {
                string msgKey = String.Format(WndManager.GetWndString((int)CWnd.EType.FriendSetting,
                    (int)FriendSettingWnd.ETextKey.NAME_INVALID_TEXT), retA.InvalidChar);

                MsgBoxWndHandler.MsgBox(
                    WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertError),
                    msgKey,
                    WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));
                WndManager.Instance.MarkUIDirty((int)CWnd.EType.FriendSetting);
            }
        }
    }

    /// <summary>
    /// Shows or stores a received bonus by type. LINE keeps the amount for the machine selection
    /// window. FREE, INVITE and EVENT show floating text grouped with the current culture's
    /// separators, so 12500 shows as "+12,500" under an English culture. CLEAR_COIN and CLEAR_LEVEL
    /// show a completion box with the amount. Other types are ignored.
    /// </summary>
    protected void OnGetBonus(RecvData recvData)
    {
        PRT_GET_BONUS_ARG retA = recvData.readProtoBuf<PRT_GET_BONUS_ARG>();
        if (retA != null)
        {
            if (retA.Type == BonusType.LINE)
            {
                MachineSelWndHandler.ReturnBonus = retA.Money;
            }
            else if (retA.Type == BonusType.BONUS_FREE)
            {
                BonusEffectWndHandler.ShowText(string.Format("+{0:n0}", retA.Money));
            }
            else if (retA.Type == BonusType.BONUS_INVITE)
            {
                BonusEffectWndHandler.ShowText(string.Format("+{0:n0}", retA.Money));
            }
            else if (retA.Type == BonusType.BONUS_CLEAR_COIN || retA.Type == BonusType.BONUS_CLEAR_LEVEL)
            {
                string msgKey = string.Format(WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)LoginWnd.ETextKey.GET_MAIL_ATTACH_OK), retA.Money);
                MsgBoxWndHandler.MsgBox(
                    WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertComplete),
                    msgKey,
                    WndManager.GetWndString((int)CWnd.EType.GUIAlert, (int)MsgLangKeyCode.AlertButton));
            }
            else if (retA.Type == BonusType.BONUS_EVENT)
            {
                BonusEffectWndHandler.ShowText(string.Format("+{0:n0}", retA.Money));
            }
        }
    }

    /// <summary>
    /// The rename count is always stored. A non-empty name replaces the player's name and redraws
    /// the machine windows; an empty name leaves the stored name unchanged.
    /// </summary>
    protected void OnRenameInfo(RecvData recvData)
    {
        PRT_RENAME_INFO_ARG retA = recvData.readProtoBuf<PRT_RENAME_INFO_ARG>();
        if (retA != null)
        {
            GlobalPlayData.Instance.MainPlayerData.RenameCount = retA.Count;
            if (!string.IsNullOrEmpty(retA.Name))
            {
                GlobalPlayData.Instance.MainPlayerData.Name = retA.Name;
                WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
                WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineSel);
            }
            
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.FriendSetting);
        }
    }

    /// <summary>
    /// Hands the new VIP level to its level-up window check, updates the VIP level key through
    /// PushManager, and logs a VipLevelUp analytics event with the level as text.
    /// </summary>
    protected void OnVipLevelUp(RecvData recvData)
    {
        PRT_VIP_LEVEL_UP_ARG retA = recvData.readProtoBuf<PRT_VIP_LEVEL_UP_ARG>();
        if (retA != null)
        {
            VipLevelUpWndHandler.VipLevelUPLevel = retA.Level;
            VipLevelUpWndHandler.CheckVipLevelUp();

            PushManager.UpdateParseInstall(CLocalPushDefine.KEY_VIP_LEVEL, retA.Level, true);

            //紀錄升級事件
            AnalyticsManager.LogEvent(
                CAnalyticsDefine.Category.Play,
                CAnalyticsDefine.Action.VipLevelUp,
                retA.Level.ToString());
        }
    }

    /// <summary>
    /// Clears all spin-in-progress flags after a failed spin so the machine window can leave its
    /// spinning state, and sets ResetStat for that window to pick up.
    /// </summary>
    protected void OnSpinErrorResult(RecvData recvData)
    {
        PRT_SPIN1_ERROR_RESULT_ARG retA = recvData.readProtoBuf<PRT_SPIN1_ERROR_RESULT_ARG>();
        if (retA == null)
        {
            return;
        }

        #region reset immild
        TestWndHandler.GotResult = false;
        TestWndHandler.FeverAutoSpin = false;
        TestWndHandler.IsSpinning = false;
        TestWndHandler.ResetStat = true;
        WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);

        #endregion
    }

    /// <summary>
    /// Stores a spin result for the machine window. The previous win becomes the fake last win, and
    /// the reward effect decides the fake fever levels and auto spin. The RawID is expanded into
    /// board blocks. The alive timestamp is refreshed first.
    /// </summary>
    protected void OnSpin1(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();

        PRT_SPIN1_ARG retA = recvData.readProtoBuf<PRT_SPIN1_ARG>();
        if (retA != null)
        {
            
            #region show immild
            TestWndHandler.GotResult = true;
            TestWndHandler.ResultFakeLastWinMoney = TestWndHandler.ResultWinMoney;
            TestWndHandler.ResultWinMoney = retA.RewardMoney;
            TestWndHandler.ResultFakeMoneyMask = true;
            TestWndHandler.ResultPatternData.RawID = retA.RawID;
            // A new block array is allocated for every result before DataIDToBlockData fills it by
            // ref, so the window never sees blocks from a previous spin mixed in.
            TestWndHandler.ResultPatternData.BlockData = new byte[PatternOddsRuleFruit.BOARD_BLOCK_NUM];
            TestWndHandler.RewardEffType = retA.RewardEffType;
            // Cleared first so that only the three auto-spin effect types below leave it true.
            TestWndHandler.FeverAutoSpin = false;
            TestWndHandler.ResultAnnoID = retA.ResultAnnoID;
            // Effect 0 resets all three fake fever levels to -1. FEVER1 to FEVER3 set only their
            // own level to the extra value minus one, so an extra value of 3 stores 2. Other types
            // leave those levels as they were.
            if (TestWndHandler.RewardEffType == 0)
            {
                TestWndHandler.FeverLevelFake1 = -1;
                TestWndHandler.FeverLevelFake2 = -1;
                TestWndHandler.FeverLevelFake3 = -1;
            }
            else if (TestWndHandler.RewardEffType == (int)CommonLoadData.CRewardEffData.RewardType.FEVER1)
            {
                TestWndHandler.FeverLevelFake1 = retA.RewardEffExtValue - 1;
            }
            else if (TestWndHandler.RewardEffType == (int)CommonLoadData.CRewardEffData.RewardType.FEVER2)
            {
                TestWndHandler.FeverLevelFake2 = retA.RewardEffExtValue - 1;
            }
            else if (TestWndHandler.RewardEffType == (int)CommonLoadData.CRewardEffData.RewardType.FEVER3)
            {
                TestWndHandler.FeverLevelFake3 = retA.RewardEffExtValue - 1;
            }
            else if (TestWndHandler.RewardEffType == (int)CommonLoadData.CRewardEffData.RewardType.ODDS_FEVER)
            {
                TestWndHandler.FeverAutoSpin = true;
            }
            else if (TestWndHandler.RewardEffType == (int)CommonLoadData.CRewardEffData.RewardType.UPGRADE_AUTOSPIN)
            {
                TestWndHandler.FeverAutoSpin = true;
            }
            else if (TestWndHandler.RewardEffType == (int)CommonLoadData.CRewardEffData.RewardType.DAILYBONUS_AUTOSPIN)
            {
                TestWndHandler.FeverAutoSpin = true;
            }
            TestWndHandler.JokerPos = retA.JokerPos;

            _fruitRule.DataIDToBlockData(retA.RawID, ref TestWndHandler.ResultPatternData.BlockData);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
            #endregion

        }
    }

    /// <summary>
    /// Copies the GM world fill rates, overall and by big jackpot, small jackpot, bet, fever,
    /// machine and personal, into the GM window and redraws it.
    /// </summary>
    protected void OnGMUpdateWorldFillRate(RecvData recvData)
    {
        PRT_GM_UPDATE_WORLD_FILL_RATE_ARG retA = recvData.readProtoBuf<PRT_GM_UPDATE_WORLD_FILL_RATE_ARG>();
        if (retA != null)
        {
            GMWndHandler.GMWorldFillRate = retA.rate;
            GMWndHandler.GMWorldFillRateBigJP = retA.rateBigJP;
            GMWndHandler.GMWorldFillRateSmallJP = retA.rateSmallJP;
            GMWndHandler.GMWorldFillRateByBet = retA.rateByBet;
            GMWndHandler.GMWorldFillRateFever = retA.rateFever;
            GMWndHandler.GMWorldFillRateMachine = retA.rateMachine;
            GMWndHandler.GMWorldFillRatePersonal = retA.ratePersonal;

            WndManager.Instance.MarkUIDirty((int)CWnd.EType.GM);
        }
    }

    /// <summary>
    /// Decodes a GM-requested pattern the same way OnSpin1 decodes a spin, but raises
    /// GotGMGetOddsResult instead of GotResult and changes no money or fever state.
    /// </summary>
    protected void OnGMGetOddsPattern(RecvData recvData)
    {
        PRT_GM_GET_ODDS_PATTERN_ARG retA = recvData.readProtoBuf<PRT_GM_GET_ODDS_PATTERN_ARG>();
        if (retA != null)
        {
            ulong rawID = retA.RawID;
            TestWndHandler.GotGMGetOddsResult = true;
            TestWndHandler.ResultPatternData.RawID = rawID;
            TestWndHandler.ResultPatternData.BlockData = new byte[PatternOddsRuleFruit.BOARD_BLOCK_NUM];
            _fruitRule.DataIDToBlockData(rawID, ref TestWndHandler.ResultPatternData.BlockData);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
        }
    }

    /// <summary>
    /// Merges partial machine list updates into a per-room cache. Each entry is addressed by its
    /// own Index. Data1, Data2 and Data3 are each copied only when present, so fields missing from
    /// a reply keep their earlier values. Fever values are stored per bet index, with the time of
    /// the update.
    /// </summary>
    protected void OnUpdateMachineList(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();

        PRT_MACHINE_LIST_DATA_ARG retA = recvData.readProtoBuf<PRT_MACHINE_LIST_DATA_ARG>();

        if (retA != null)
        {
            // When the player's room differs from the room the cache was filled for, the cache is
            // replaced by a fresh array of 1000 empty slots, dropping the previous room's
            // machines.
            if (MachineSelWndHandler.MachineDataUpdateRoomID != GlobalPlayData.Instance.MainPlayerData.RoomID)
            {
                MachineSelWndHandler.MachineDataUpdateRoomID = GlobalPlayData.Instance.MainPlayerData.RoomID;
                MachineSelWndHandler.MachineDatas = new MachineSelWndHandler.CMachineData[1000];
            }

            for (int index = 0; index < retA.MachineDatas.Count; ++index)
            {
                int mdIndex = retA.MachineDatas[index].Index;
                int currBetIndex = retA.betIndex;

                // A machine seen for the first time gets empty Data1 to Data3 objects, so the
                // partial copies below always have a target.
                if (MachineSelWndHandler.MachineDatas[mdIndex] == null)
                {
                    MachineSelWndHandler.MachineDatas[mdIndex] = new MachineSelWndHandler.CMachineData();
                    MachineSelWndHandler.MachineDatas[mdIndex].MachineData = new PRT_MACHINE_LIST_DATA_ARG.CMachineData();
                    MachineSelWndHandler.MachineDatas[mdIndex].MachineData.Data1 = new PRT_MACHINE_LIST_DATA_ARG.CMachineData1();
                    MachineSelWndHandler.MachineDatas[mdIndex].MachineData.Data2 = new PRT_MACHINE_LIST_DATA_ARG.CMachineData2();
                    MachineSelWndHandler.MachineDatas[mdIndex].MachineData.Data3 = new PRT_MACHINE_LIST_DATA_ARG.CMachineData3();
                }


                MachineSelWndHandler.MachineDatas[mdIndex].MachineData.Index = retA.MachineDatas[index].Index;
                if (retA.MachineDatas[index].Data1 != null)
                {
                    MachineSelWndHandler.MachineDatas[mdIndex].MachineData.Data1.HavePlayer = retA.MachineDatas[index].Data1.HavePlayer;
                    MachineSelWndHandler.MachineDatas[mdIndex].MachineData.Data1.HaveKeep = retA.MachineDatas[index].Data1.HaveKeep;
                }

                if (retA.MachineDatas[index].Data2 != null)
                {
                    MachineSelWndHandler.MachineDatas[mdIndex].MachineData.Data2.PlayerName = retA.MachineDatas[index].Data2.PlayerName;

                }

                // Fever values are stored only when Data3 is present and the reply's bet index
                // passes the Between check against 0 and MAX_BET_INDEX; they go into that bet
                // index's extra info slot.
                if (retA.MachineDatas[index].Data3 != null && currBetIndex.Between(0, (int)Proj1Define.MAX_BET_INDEX))
                {
                    MachineSelWndHandler.CMachineDataExtInfo extInfo = MachineSelWndHandler.MachineDatas[mdIndex].GetExtraInfo(currBetIndex);
                    extInfo.Fever1 = retA.MachineDatas[index].Data3.V1;
                    extInfo.Fever2 = retA.MachineDatas[index].Data3.V2;
                    extInfo.Fever3 = retA.MachineDatas[index].Data3.V3;
                    extInfo.LastUpdateRequestTime.SetNow();
                }
            }
            
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineSel);
        }
    }

    /// <summary>
    /// Stores the player's new room and machine index, then lets DoUpdateLoc switch windows.
    /// </summary>
    protected void OnUpdateLoc(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();

        PRT_UPDATE_LOC_ARG retA = recvData.readProtoBuf<PRT_UPDATE_LOC_ARG>();
        
        if (retA != null)
        {
            GlobalPlayData.Instance.MainPlayerData.RoomID = retA.RoomID;
            GlobalPlayData.Instance.MainPlayerData.MachineIndex = retA.MachineIndex;

            DoUpdateLoc();
        }
    }

    /// <summary>
    /// Keep-alive reply: only refreshes the last-alive time checked by the client manager.
    /// </summary>
    protected void OnCheckAliveRet(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();

        WellaviaDebug.Log("On CheckAlive Ret.");
    }

    /// <summary>
    /// Builds the event pop-up queue, but only during the initial login, since StartProcessLoginAct
    /// is what shows these events. Later replies refresh the alive time and are dropped before
    /// decoding. Existing events are destroyed first, then one entry per event is added, with its
    /// background picture and buttons, each button carrying its title and key/value extras.
    /// </summary>
    protected void OnEventData(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();

        if (!GlobalWndData.InitLogin)
        {
            return;
        }
        WellaviaDebug.Log("OnEventData");

        PRT_EVENT_DATA_ARG retA = recvData.readProtoBuf<PRT_EVENT_DATA_ARG>();
        if (retA != null)
        {
            EventWndHandler.DestroyAllEvent();
            for (int i = 0; i < retA.EventDatas.Count; i++)
            {
                EventWndHandler.CEventDefineData data = new EventWndHandler.CEventDefineData();
                data.EventDefine.ID = retA.EventDatas[i].ID;
                data.EventDefine.ClientDef.PicBG = retA.EventDatas[i].ClientDef.PicBG;
                for (int j = 0; j < retA.EventDatas[i].ClientDef.BtnDefines.Count; j++)
                {
                    CEventDefine.CClientDefine.CBtnDefine btn = new CEventDefine.CClientDefine.CBtnDefine();
                    btn.Title = retA.EventDatas[i].ClientDef.BtnDefines[j].Title;

                    for (int k = 0; k < retA.EventDatas[i].ClientDef.BtnDefines[j].ExtValues.Count; k++)
                    {
                        btn.ExtValue.Add(retA.EventDatas[i].ClientDef.BtnDefines[j].ExtValues[k].key, retA.EventDatas[i].ClientDef.BtnDefines[j].ExtValues[k].value);
                    }

                    data.EventDefine.ClientDef.BtnDefines.Add(btn);
                }

                EventWndHandler.EventDefines.Add(data);
            }
        }
    }

    /// <summary>
    /// Shows a string-table announcement. Only MsgType 0 is handled. The text is looked up by
    /// MsgID, and a missing or empty text shows nothing. At most the first four params are used, so
    /// with two params the text is formatted with Params[0] and Params[1], and with none it is
    /// shown as is.
    /// </summary>
    protected void OnAnnoMsg(RecvData recvData)
    {
        MainMono.ClientM.LastAlive.SetNow();

        PRT_ANNO_MSG_ARG retA = recvData.readProtoBuf<PRT_ANNO_MSG_ARG>();
        if (retA != null)
        {
            if (retA.MsgType == 0)
            {
                StringGameData msgData = MainMono.ClientM.GDM.GetStringData(retA.MsgID);
                if (msgData != null)
                {
                    if (!string.IsNullOrEmpty(msgData.text))
                    {
                        string showMsg = string.Empty;
                        if (retA.Params.Count >= 4)
                        {
                            showMsg = string.Format(msgData.text, retA.Params[0], retA.Params[1], retA.Params[2], retA.Params[3]);
                        }
                        else if (retA.Params.Count >= 3)
                        {
                            showMsg = string.Format(msgData.text, retA.Params[0], retA.Params[1], retA.Params[2]);
                        }
                        else if (retA.Params.Count >= 2)
                        {
                            showMsg = string.Format(msgData.text, retA.Params[0], retA.Params[1]);
                        }
                        else if (retA.Params.Count >= 1)
                        {
                            showMsg = string.Format(msgData.text, retA.Params[0]);
                        }
                        else
                        {
                            showMsg = msgData.text;
                        }

                        AnnoWndHandler.AddAnnoMsg(showMsg, AnnoWndHandler.EANNO_TYPE.NORMAL, AnnoWndHandler.EANNO_GROUP.NORMAL);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stores the three real fever levels for the machine window; the fake levels set in OnSpin1
    /// are left as they are.
    /// </summary>
    protected void OnUpdateFeverLevel(RecvData recvData)
    {
        PRT_FEVER_LEVEL_ARG retA = recvData.readProtoBuf<PRT_FEVER_LEVEL_ARG>();

        if (retA != null)
        {
            TestWndHandler.FeverLevel1 = retA.Fever1;
            TestWndHandler.FeverLevel2 = retA.Fever2;
            TestWndHandler.FeverLevel3 = retA.Fever3;
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
        }
    }

    /// <summary>
    /// Converts the remaining seconds into an absolute time, so RemainTime 90 means the reward is
    /// due 90 seconds after now, and stores the interval unchanged.
    /// </summary>
    protected void OnUpdateTimeReward(RecvData recvData)
    {
        PRT_UPDATE_TIME_REWARD_ARG retA = recvData.readProtoBuf<PRT_UPDATE_TIME_REWARD_ARG>();
        if (retA != null)
        {
            GlobalPlayData.Instance.MainPlayerData.TimeGetReward = ALVARIODateTime.Now.AddSeconds(retA.RemainTime);
            GlobalPlayData.Instance.MainPlayerData.TimeRewardInterval = retA.Interval;
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineSel);
        }
    }

    /// <summary>
    /// Stores the daily bonus state. An Index other than -1 only redraws the open window. Index -1
    /// marks the data valid, which StartProcessLoginAct waits on. It opens the window when
    /// ForceShow is set and rewards exist, and otherwise only redraws it.
    /// </summary>
    protected void OnUpdateDailyBonus(RecvData recvData)
    {
        PRT_UPDATE_DAILY_BONUS_ARG retA = recvData.readProtoBuf<PRT_UPDATE_DAILY_BONUS_ARG>();
        if (retA != null)
        {
            DailyBonusWndHandler.ContinueDays = retA.ContinueDays;
            DailyBonusWndHandler.BonusNum = retA.BonusNum;
            DailyBonusWndHandler.BonusNumLeft = retA.BonusLeft;
            DailyBonusWndHandler.Factor = retA.Factor;
            DailyBonusWndHandler.DailyBonus = retA.DailyBonus;
            DailyBonusWndHandler.FanBonus = retA.FanBonus;
            DailyBonusWndHandler.VipBonus = retA.VipBonus;
            DailyBonusWndHandler.OpenIndex = retA.Index;
            DailyBonusWndHandler.Rewards = retA.Rewards.ToArray();

            if (retA.Index != -1)
            {
                WndManager.Instance.MarkUIDirty((int)CWnd.EType.DailyBonus);
            }
            else
            {
                DailyBonusWndHandler.DataValid = true;
                if (retA.ForceShow == true)
                {
                    if (DailyBonusWndHandler.Rewards != null)
                    {
                        WndManager.Instance.RequestGUIShow((int)CWnd.EType.DailyBonus);
                    }
                }
                else
                {
                    WndManager.Instance.MarkUIDirty((int)CWnd.EType.DailyBonus);
                }
            }
        }
    }

    /// <summary>
    /// Stores the new level for the level-up window, updates the level key through PushManager, and
    /// logs a LevelUp analytics event with the level as text; the window is not marked dirty here.
    /// </summary>
    protected void OnLevelUp(RecvData recvData)
    {
        PRT_LEVEL_UP_ARG retA = recvData.readProtoBuf<PRT_LEVEL_UP_ARG>();
        if (retA == null)
        {
            return;
        }

        LevelUpWndHandler.LevelUPLevel = retA.Level;

        PushManager.UpdateParseInstall(CLocalPushDefine.KEY_LEVEL, retA.Level, true);

        //紀錄升級事件
        AnalyticsManager.LogEvent(
            CAnalyticsDefine.Category.Play,
            CAnalyticsDefine.Action.LevelUp,
            retA.Level.ToString());
    }

    /// <summary>
    /// Appends every history entry for the reply's type and then sorts that type's list; the lists
    /// are cleared by V_OnDisConnectCB on each disconnect.
    /// </summary>
    protected void OnOpenHistory(RecvData recvData)
    {
        PRT_OPEN_HISTORY_ARG retA = recvData.readProtoBuf<PRT_OPEN_HISTORY_ARG>();

        if (retA != null)
        {
            for (int i = 0; i < retA.OHDatas.Count; i++)
            {
                OpenHistoryWndHandler.AddHistory(retA.Type, retA.OHDatas[i]);
            }

            OpenHistoryWndHandler.Sort(retA.Type);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.OpenHistory);
        }
    }

    /// <summary>
    /// Stores both jackpot amounts and redraws the machine windows that show them.
    /// </summary>
    protected void OnUpdateJackPot(RecvData recvData)
    {
        PRT_UPDATE_JACK_POT_ARG retA = recvData.readProtoBuf<PRT_UPDATE_JACK_POT_ARG>();

        if (retA != null)
        {
            TestWndHandler.BigJPMoney = retA.BigJP;
            TestWndHandler.SmallJPMoney = retA.SmallJP;

            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineSel);
        }
    }

    /// <summary>
    /// Picks the main window from the player's location: RoomID 0 shows machine selection, a room
    /// with MachineIndex -1 shows the waiting window, and any other machine index shows the machine
    /// itself. For example, RoomID 5 with MachineIndex -1 shows MachineWait. During an initial
    /// login nothing switches until OnEnterGameGot is true, so location replies before ENTER_GAME
    /// only store data.
    /// </summary>
    private void DoUpdateLoc()
    {
        if (ClientAgent.OnEnterGameGot || !GlobalWndData.InitLogin)
        {
            if (GlobalPlayData.Instance.MainPlayerData.RoomID == 0)
            {
                WndManager.Instance.RequestGUIShow((int)CWnd.EType.MachineSel);
                WndManager.Instance.RequestGUIHide((int)CWnd.EType.MachineWait);
                WndManager.Instance.RequestGUIHide((int)CWnd.EType.MachineIndex);
            }
            else if (GlobalPlayData.Instance.MainPlayerData.MachineIndex == -1)
            {
                WndManager.Instance.RequestGUIHide((int)CWnd.EType.MachineSel);
                WndManager.Instance.RequestGUIShow((int)CWnd.EType.MachineWait);
                WndManager.Instance.RequestGUIHide((int)CWnd.EType.MachineIndex);
            }
            else
            {
                WndManager.Instance.RequestGUIHide((int)CWnd.EType.MachineSel);
                WndManager.Instance.RequestGUIHide((int)CWnd.EType.MachineWait);
                WndManager.Instance.RequestGUIShow((int)CWnd.EType.MachineIndex);
            }
        }
    }

    /// <summary>
    /// Overwrites the main player's profile, money, level, experience range, VIP data, location and
    /// kept machine with the server's values. The keep time is converted from protocol time, and
    /// Level is narrowed to ushort. It then redraws the windows showing that data, forwards the
    /// account, level and VIP level to PushManager, and consumes the AutoSelectBet request.
    /// </summary>
    protected void OnPlayerData(RecvData recvData)
    {
        PRT_PLAYER_DATA_ARG retA = recvData.readProtoBuf<PRT_PLAYER_DATA_ARG>();
        if (retA != null)
        {
            GlobalPlayData.Instance.MainPlayerData.Money = retA.Money;
            GlobalPlayData.Instance.MainPlayerData.Name = retA.Name;
            GlobalPlayData.Instance.MainPlayerData.Flag.Flag = retA.Flag;
            GlobalPlayData.Instance.MainPlayerData.Level = (ushort)retA.Level;
            GlobalPlayData.Instance.MainPlayerData.Exp = retA.Exp;
            GlobalPlayData.Instance.MainPlayerData.ExpBottom = retA.ExpBottom;
            GlobalPlayData.Instance.MainPlayerData.ExpTop = retA.ExpTop;
            GlobalPlayData.Instance.MainPlayerData.VipLevel = retA.VipLevel;
            GlobalPlayData.Instance.MainPlayerData.VipPoint = retA.VipPoint;
            GlobalPlayData.Instance.MainPlayerData.VipPointBottom = retA.VipPointBottom;
            GlobalPlayData.Instance.MainPlayerData.VipPointTop = retA.VipPointTop;
            GlobalPlayData.Instance.MainPlayerData.RoomID = retA.RoomID;
            GlobalPlayData.Instance.MainPlayerData.MachineIndex = retA.MachineIndex;

            GlobalPlayData.Instance.MainPlayerData.KeepRoomID = retA.KeepRoomID;
            GlobalPlayData.Instance.MainPlayerData.KeepMachineID = retA.KeepMachineIndex;
            GlobalPlayData.Instance.MainPlayerData.KeepDateTime = ALVARIOUtils.DateTimeUtil.UnNetProtocolTime(retA.KeepDateTime);

            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineIndex);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineSel);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineWait);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.Profile);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.Shortcut);
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.FriendSetting);
            // A GM player turns on the dev display and debug mode; nothing here turns them off
            // again for a later non-GM reply.
            if (GlobalPlayData.Instance.MainPlayerData.IsGM)
            {
                GlobalWndData.ShowDev = true;
                WellaviaDebug.DebugMode = true;
            }

            if (AutoSelectBet == true)
            {
                AutoSelectBet = false;
                MachineSelWndHandler.AutoSelectBet = true;
            }

            PushManager.UpdateParseInstall(CLocalPushDefine.KEY_USER_ACC, GlobalPlayData.Instance.MainAccountData.UserAccount, false);
            PushManager.UpdateParseInstall(CLocalPushDefine.KEY_LEVEL, (int)retA.Level, false);
            PushManager.UpdateParseInstall(CLocalPushDefine.KEY_VIP_LEVEL, retA.VipLevel, true);
        }
    }

    /// <summary>
    /// Confirms delivery of a store order. Each action accepts its own set of acks as success
    /// before telling ClientIAP which return type was paid out for the order id. COIN takes OK or
    /// ERR_VERIFY_ORDER_PROCESSED. SALE takes OK or ERR_VERIFY_ORDER_UPDATE_SALE. COIN_AND_SALE
    /// takes any of those three and updates both return types. SALE and COIN_AND_SALE show the wait
    /// window whatever the ack.
    /// </summary>
    protected void OnIAPConfirm(RecvData recvData)
    {
        PRT_IAP_CONFIRM_ARG retA = recvData.readProtoBuf<PRT_IAP_CONFIRM_ARG>();
        if (retA != null)
        {
            WellaviaDebug.Log(string.Format("OnIAPConfirm Action: {0}, Ack:{1}, ", retA.Action, retA.Ack));
            if (retA.Action == IAPAction.COIN)
            {
                if (retA.Ack == (int)CLanguage.ELanguageId.OK
                    || retA.Ack == (int)CLanguage.ELanguageId.ERR_VERIFY_ORDER_PROCESSED)
                {
                    MainMono.ClientIAP.UpdatePurchasedItem(retA.OrderId, (int)IAPItemBase.ReturnType.MoneyPoint);
                }
            }
            else if (retA.Action == IAPAction.SALE)
            {
                if (retA.Ack == (int)CLanguage.ELanguageId.OK
                    || retA.Ack == (int)CLanguage.ELanguageId.ERR_VERIFY_ORDER_UPDATE_SALE)
                {
                    MainMono.ClientIAP.UpdatePurchasedItem(retA.OrderId, (int)IAPItemBase.ReturnType.MoneySale);
                }

                //在等伺服器回覆前先擋住輸入
                //Cashier會take control，所以用call GUI method來收資料
                WaitWndHandler.Show(false, string.Empty, 0);
            }
            else if (retA.Action == IAPAction.COIN_AND_SALE)
            {
                if (retA.Ack == (int)CLanguage.ELanguageId.OK  
                    || retA.Ack == (int)CLanguage.ELanguageId.ERR_VERIFY_ORDER_PROCESSED
                    || retA.Ack == (int)CLanguage.ELanguageId.ERR_VERIFY_ORDER_UPDATE_SALE)
                {
                    MainMono.ClientIAP.UpdatePurchasedItem(retA.OrderId, (int)IAPItemBase.ReturnType.MoneyPoint);
                    MainMono.ClientIAP.UpdatePurchasedItem(retA.OrderId, (int)IAPItemBase.ReturnType.MoneySale);
                }

                WaitWndHandler.Show(false, string.Empty, 0);
            }
        }
    }

    /// <summary>
    /// Keeps the whole reply object for the GM water position window and redraws it.
    /// </summary>
    protected void OnWaterPosData(RecvData recvData)
    {
        PRT_WATERPOS_DATA_ARG retA = recvData.readProtoBuf<PRT_WATERPOS_DATA_ARG>();
        if (retA != null)
        {
            GMWaterPosInfoWndHandler.WaterPosData = retA;
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.GMWaterPosInfo);
        }
    }

    protected override void V_Update()
    {
        
    }

    /// <summary>
    /// Looks up the localized text for a positive ack; zero or negative acks fall back to
    /// ERR_UNKNOWN, so an ack of -5 shows the unknown-error text.
    /// </summary>
    private string GetErrorString(int ack)
    {
        return MainMono.ClientM.GDM.GetString(ack > 0 ? ack : (int)CLanguage.ELanguageId.ERR_UNKNOWN);
        
    }

    /// <summary>
    /// Refreshes the list of other games offered in the launcher. OldVersion is set to true when
    /// the reply lists one game or none. Only a version different from the launcher's triggers a
    /// rebuild; otherwise nothing changes. The rebuild resets the launcher, adds the qualifying
    /// games, stores the new version and redraws machine selection.
    /// </summary>
    protected void OnGameInfo(RecvData recvData)
    {
        PRT_GAME_INFO_ARG retA = recvData.readProtoBuf<PRT_GAME_INFO_ARG>();
        if (retA == null)
        {
            return;
        }

        LeaderBoardWndHandler.OldVersion = retA.Games.Count > 1 ? false : true;

        WellaviaDebug.Log("OnGameInfo version:{0}, {1}", retA.Version, LeaderBoardWndHandler.OldVersion);
        if (retA != null && retA.Version != GameLauncher.Instance.Version)
        {
            // The reset callback marks the game launch area dirty when it reports index 0.
            GameLauncher.Instance.ResetGame((int index) =>
            {
                if (index == 0)
                {
                    MachineSelWndHandler.DirtyGameLaunch = true;
                    WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineSel);
                }
            });
            foreach (PRT_GAME_INFO_ARG.GameInfo gameInfo in retA.Games)
            {
                // Games without an id are skipped.
                if (string.IsNullOrEmpty(gameInfo.Id))
                {
                    continue;
                }

                #region 2015 update
                //allow same package to update
                var haveExactPrefix = (from bId in gameInfo.BundlePrefix
                                       where CurrentBundleVersion.bundleIdentifier.IndexOf(bId) == 0
                                       select bId).FirstOrDefault();

                // A game is skipped when any of its bundle prefixes matches this app's bundle
                // identifier from position 0, so a prefix "ab" excludes an app whose identifier is
                // "abc"; this keeps the running app out of its own list.
                if (haveExactPrefix != null)
                {
                    continue;
                }
                #endregion

                // Only games with a Google Play entry are added, with the icon resolved through
                // the static content address and the store entry turned into a full link by
                // GetGooglePlayUrl.
                if (!string.IsNullOrEmpty(gameInfo.GooglePlayUrl))
                {
                    GameLauncher.Instance.AddGame(
                        gameInfo.Id,
                        gameInfo.Title,
                        GlobalWndData.GetStaticContentUrl(gameInfo.IconUrl),
                        GetGooglePlayUrl(gameInfo.GooglePlayUrl),
                        gameInfo.AndroidSchema,
                        gameInfo.Flags,
                        gameInfo.BundlePrefix.ToArray());
                }
            }
            // The version is stored after the list is rebuilt; SendGetGameInfo sends it with the
            // next request, and OnGameInfo compares it with the next reply.
            GameLauncher.Instance.Version = retA.Version;

            MachineSelWndHandler.DirtyGameLaunch = true;
            WndManager.Instance.MarkUIDirty((int)CWnd.EType.MachineSel);
        }
        
    }

    /// <summary>
    /// A value that does not start with "http", compared case-insensitively, is treated as a
    /// package id and appended to the store details link; a value already starting with "http" or
    /// "HTTPS" is returned as is. A value that contains "http" later, such as "xhttp", still gets
    /// the prefix.
    /// </summary>
    protected string GetGooglePlayUrl(string param)
    {
        if (param.IndexOf("http", StringComparison.OrdinalIgnoreCase) != 0)
        {
            return "https://play.google.com/store/apps/details?id=" + param;
        }
        else
        {
            return param;
        }
    }

    /// <summary>
    /// Same rule as GetGooglePlayUrl, but a bare value is appended to the app store path instead.
    /// </summary>
    protected string GetAppStoreUrl(string param)
    {
        if (param.IndexOf("http", StringComparison.OrdinalIgnoreCase) != 0)
        {
            return "https://itunes.apple.com/app/apple-store/" + param;
        }
        else
        {
            return param;
        }
    }

    /// <summary>
    /// Requests the game list with the launcher's current version, but only outside the shield
    /// environment; in that environment OnGameInfo is not triggered from here.
    /// </summary>
    protected void SendGetGameInfo()
    {
        if (!MainMono.IsShieldEnv)
        {
            CMD_GET_GAME_INFO_ARG retA = new CMD_GET_GAME_INFO_ARG();
            retA.Version = GameLauncher.Instance.Version;
            Send((ushort)CRootCmdDefine.GET_GAME_INFO, retA);
        }
    }
}
