/*
 * Drives the client end to end through Host frames against a GameServer stub. One Session for the
 * whole class starts the server, points the client's API define at it and builds the Host. Its
 * Dispose kicks every account and waits for the client to drop. Until polls a condition between
 * frames, and UI nodes are found by hierarchy path. Title, GuestToDailyBonus, ToSlot and InSlot
 * walk the login sequence so each test starts in the slot whatever state the last one left. Tests
 * set server state under its lock or through its text commands, then compare the client's labels
 * and play data with the server's player record.
 */
using System;
using System.Diagnostics;
using System.Linq;
using GameServerStub;
using UnityEngine;
using Xunit;

// The client's jobs as a player runs them: the host's own loop drives MainMono and its typed commands,
// against stubs/GameServer started here on free loopback ports.
public class HostTests : IClassFixture<HostTests.Session>
{
    public class Session : IDisposable
    {
        /// <summary>
        /// Both ports are given as 0; the API port actually in use is read back from
        /// Server.Api.Port.
        /// </summary>
        public readonly GameServer Server = GameServer.Start(0, 0);
        public readonly Host Host;

        public Session()
        {
            // The API path define is registered and given the stub's loopback URL before the Host
            // is created.
            RDXAPIDefine.Define("RDX_API_PATH");
            RDXAPIDefine.AddDefine(RDXAPI.Env, "RDX_API_PATH", "http://127.0.0.1:" + Server.Api.Port + "/api/");
            Host = new Host();
        }

        // The other tests find the client on the title with no connection.
        public void Dispose()
        {
            foreach (string name in Server.Accounts.Keys.ToArray()) Server.Kick(name);
            // Up to 1000 frames let the client notice the kick and clear MainAgent; the server is
            // stopped afterwards whether or not that happened.
            for (int i = 0; i < 1000 && MainMono.ClientM.MainAgent != null; i++) Host.Frame();
            Server.Stop();
        }
    }

    readonly Session _s;
    readonly Host _host;
    readonly GameServer _server;

    public HostTests(Session s)
    {
        _s = s;
        _host = s.Host;
        _server = s.Server;
    }

    bool Until(Func<bool> done, float seconds = 10)
    {
        // The condition is checked before each frame, so one that is already true costs no frame.
        // The limit is wall-clock time, not game time. On timeout it returns false instead of
        // throwing, so callers can attach Host.Dump to the failure.
        var clock = Stopwatch.StartNew();
        while (!done())
        {
            if (clock.Elapsed.TotalSeconds > seconds) return false;
            _host.Frame();
            System.Threading.Thread.Sleep(2);
        }
        return true;
    }

    void WaitFor(string path, float seconds = 10)
    {
        // The failure message carries the whole UI dump to show what was on screen instead.
        Assert.True(Until(() => Host.Find(path) != null, seconds), "no " + path + " in:\n" + Host.Dump());
    }

    /// <summary>
    /// Text of the node's first UILabel, or an empty string when the node is missing or has no
    /// label, so a poll on a label also waits for its node.
    /// </summary>
    static string Label(string path) { return Host.Find(path)?.GetComponents<UILabel>().FirstOrDefault()?.text ?? string.Empty; }

    void WaitLabel(string path, string text)
    {
        Assert.True(Until(() => Label(path) == text), "no " + path + " \"" + text + "\" in:\n" + Host.Dump());
    }

    void Click(string path)
    {
        WaitFor(path);
        // The host answers a command it carried out with an empty string; any other reply fails
        // the test.
        Assert.Equal(string.Empty, _host.Command("click " + path));
    }

    /// <summary>
    /// The server's record for the account the client is logged in as, read under the server lock;
    /// First throws when no player matches.
    /// </summary>
    Player ServerPlayer { get { lock (_server) return _server.Players.First(p => p.Key.Name == GlobalPlayData.Instance.MainAccountData.UserAccount).Value; } }
    string AccountName { get { return GlobalPlayData.Instance.MainAccountData.UserAccount; } }

    // Back to the title's first page: a client still in the game is kicked.
    void Title()
    {
        Func<bool> shown = () => Host.Find("TitleWnd/page0") != null || Host.Find("TitleWnd/page2") != null;
        // A client still connected is kicked by kicking every account on the server.
        if (MainMono.ClientM != null && MainMono.ClientM.MainAgent != null)
            foreach (string name in _server.Accounts.Keys.ToArray()) _server.Kick(name);
        // a version check that went elsewhere (before this server was set) is retried with its button
        Assert.True(Until(() => shown() || Host.Dump().Contains("TitleWnd/StatusPanel/btnLoginGO button on")), Host.Dump());
        // The retry button is clicked only when it is shown and neither title page is.
        if (!shown()) Click("TitleWnd/StatusPanel/btnLoginGO");
        Assert.True(Until(shown), Host.Dump());
        // Page 2 is left through its button, so every caller ends on page 0.
        if (Host.Find("TitleWnd/page2/btnGoPage0") != null) Click("TitleWnd/page2/btnGoPage0");
        WaitFor("TitleWnd/page0/btnLoginGuest");
    }

    // A new guest logs in and waits for the daily bonus, the first window of the login sequence.
    void GuestToDailyBonus()
    {
        Title();
        // ByDevice is emptied before the click, so the guest login makes a new account instead of
        // reusing this device's last one.
        lock (_server) _server.ByDevice.Clear();
        Click("TitleWnd/page0/btnLoginGuest");
        DailyBonusReady();
    }

    // The daily bonus shows the new offer: its gifts closed.
    void DailyBonusReady()
    {
        WaitFor("DailyBonusWnd/win/back/circle/gift0");
        // A closed gift has no money child; once that child is gone the window is ready for
        // clicks.
        Assert.True(Until(() => Host.Find("DailyBonusWnd/win/back/circle/gift0/money") == null), Host.Dump());
    }

    void OpenGift(int index)
    {
        Click("DailyBonusWnd/win/back/circle/gift" + index);
        // An opened gift fills in its money label with the reward.
        Assert.True(Until(() => Label("DailyBonusWnd/win/back/circle/gift" + index + "/money") != string.Empty), Host.Dump());
    }

    // The rest of the login sequence: the daily bonus's three gifts, then the event window's close (or get)
    // button, to the slot.
    void ToSlot(int eventButton = 1)
    {
        // Only the first three gifts are opened, and only those whose reward is still 0, so a gift
        // opened before this call is not clicked again.
        for (int i = 0; i < 3; i++) if (DailyBonusWndHandler.Rewards[i] == 0) OpenGift(i);
        // Finish is clicked only after its button becomes enabled.
        Assert.True(Until(() => Host.Find("DailyBonusWnd/win/btnFinish").GetComponent<UIButton>().isEnabled), Host.Dump());
        Click("DailyBonusWnd/win/btnFinish");
        Assert.True(Until(() => EventWndHandler._currEventDefineData != null), Host.Dump());
        // Button 1 must read 關閉 and any other button 領取 before it is clicked.
        WaitLabel("EventWnd/win/btnGo" + eventButton + "/Label", eventButton == 1 ? "關閉" : "領取");
        Assert.Equal(1, EventWndHandler._currEventDefineData.TexPicBG.width); // the stand-in's 1x1 picture, decoded
        Click("EventWnd/win/btnGo" + eventButton);
        WaitFor("TestWnd/Right/btnSpin");
    }

    // A guest in the slot: the one already there, or a new one.
    void InSlot()
    {
        // The running session is reused only when the slot is idle and connected and its money
        // matches the server's. Any mismatch, such as a test that changed the server's money
        // behind the client, starts a new guest.
        if (Host.Find("TestWnd/Right/btnSpin") != null && MainMono.Instance.IsConnectToServer && !TestWndHandler.IsSpinning
            && ServerPlayer.Money == GlobalPlayData.Instance.MainPlayerData.Money) return;
        GuestToDailyBonus();
        ToSlot();
    }

    static ulong Number(string path)
    {
        ulong n;
        // Group commas are stripped before parsing; a label that does not parse gives
        // ulong.MaxValue, which matches no expected amount, so a poll keeps waiting.
        return ulong.TryParse(Label(path).Replace(",", string.Empty), out n) ? n : ulong.MaxValue;
    }

    // Spins once with the server's pattern fixed to rawID; returns the win.
    ulong Spin(ulong rawID)
    {
        // The pattern is fixed on the server before the click, so the spin this click sends draws
        // this raw ID.
        _server.NextRawID = rawID;
        Click("TestWnd/Right/btnSpin");
        // Spins get up to 30 s instead of the default 10, and ResultWinMoney is read only after
        // the spin ends.
        Assert.True(Until(() => !TestWndHandler.IsSpinning, 30), Host.Dump());
        return TestWndHandler.ResultWinMoney;
    }

    [Fact]
    public void StartShowsTheTitle()
    {
        Title();
        // The title shows the bundle version with a leading v.
        Assert.Contains("TitleWnd/lbVer label \"v" + CurrentBundleVersion.version + "\"", Host.Dump());
        // a click or type with no path prints the commands
        Assert.StartsWith("commands:", _host.Command("click"));
        Assert.StartsWith("commands:", _host.Command("type"));
    }

    [Fact]
    public void GuestLoginReachesTheSlotScreen()
    {
        GuestToDailyBonus();
        ToSlot();
        // After the login sequence the client's money equals the server player's.
        Assert.Equal(ServerPlayer.Money, GlobalPlayData.Instance.MainPlayerData.Money);
    }

    [Fact]
    public void NativeAccountIsCreatedAndWrongPasswordRefused()
    {
        Title();
        // The account count is appended so the name differs from those made earlier on this
        // server.
        string name = "user" + _server.Accounts.Count;
        Click("TitleWnd/page0/btnGoPage1");
        Click("TitleWnd/page1/btnCreateNative");
        Assert.Equal(string.Empty, _host.Command("type RegAccPanel/edtAccount " + name));
        Assert.Equal(string.Empty, _host.Command("type RegAccPanel/edtPassword secret1"));
        Assert.Equal(string.Empty, _host.Command("type RegAccPanel/edtName Native"));
        Click("RegAccPanel/btnCreate");
        DailyBonusReady();
        Assert.Equal(name, GlobalPlayData.Instance.MainAccountData.UserAccount);
        Assert.Equal(string.Empty, PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_PASSWORD")); // the account is kept, not the password
        Assert.Equal(name, PlayerPrefs.GetString(RDXAPI.Env + "_LOGIN_ACCOUNT"));

        Title();
        Click("TitleWnd/page0/btnGoPage1");
        Assert.Equal(string.Empty, _host.Command("type TitleWnd/page1/edtPassword wrong"));
        Click("TitleWnd/page1/btnLoginNative");
        // The status line shows the client string for AccountApi.CODE_WRONG_PASSWORD; the status
        // panel's button is clicked before the second try with the right password.
        WaitLabel("TitleWnd/StatusPanel/Info2", MainMono.ClientM.GDM.GetString(AccountApi.CODE_WRONG_PASSWORD));
        Click("TitleWnd/StatusPanel/btnLoginGO");
        Assert.Equal(string.Empty, _host.Command("type TitleWnd/page1/edtPassword secret1"));
        Click("TitleWnd/page1/btnLoginNative");
        DailyBonusReady();
    }

    [Fact]
    public void SpinShowsTheWinAndTheServersMoney()
    {
        InSlot();
        ulong lineBet = (ulong)Proj1Define.BET_MONEY[TestWndHandler.CurrentBetIndex];
        ulong before = ServerPlayer.Money;
        Assert.Equal(400 * lineBet, Spin(999999999)); // nine cherries: 400 times the line bet
        // Eight lines are charged. With a line bet of 100, the server's money drops by 800 and
        // then gains 40000.
        Assert.Equal(before - 8 * lineBet + 400 * lineBet, ServerPlayer.Money);
        // lbInfo3Value shows the win and lbInfo1Value the server's money; both are polled because
        // the labels change after the result arrives.
        Assert.True(Until(() => Number("TestWnd/Down/lbInfo3Value") == 400 * lineBet && Number("TestWnd/Down/lbInfo1Value") == ServerPlayer.Money), Host.Dump());
    }

    [Fact]
    public void FullBoardShowsTheResultEffectAndTheSpinGoesOnAfterIt()
    {
        InSlot();
        ulong lineBet = (ulong)Proj1Define.BET_MONEY[TestWndHandler.CurrentBetIndex];
        _server.NextRawID = 999999999; // nine cherries
        Click("TestWnd/Right/btnSpin");
        // Formatted with n0 under the current culture, the same way the window shows it.
        WaitLabel("ResultEffectWnd/win/lbMoney", (400 * lineBet).ToString("n0"));
        Assert.Equal("全盤櫻桃", Label("ResultEffectWnd/win/lbTitle"));
        // The spin is still under way while the effect window is shown; only its OK lets the spin
        // finish.
        Assert.True(TestWndHandler.IsSpinning);
        Click("ResultEffectWnd/win/btnOK");
        Assert.True(Until(() => !TestWndHandler.IsSpinning), Host.Dump());
    }

    [Fact]
    public void SpinRefusedForShortMoneyChargesNothing()
    {
        InSlot();
        ulong money = ServerPlayer.Money;
        // Set under the lock to 10, too little for the stake.
        lock (_server) ServerPlayer.Money = 10;
        try
        {
            Spin(999999999);
            // GotResult stays false when the server refuses the spin, and the money is untouched.
            Assert.False(TestWndHandler.GotResult);
            Assert.Equal(10UL, ServerPlayer.Money);
        }
        finally { lock (_server) ServerPlayer.Money = money; }
    }

    [Fact]
    public void BetChangeReachesTheServer()
    {
        InSlot();
        int index = TestWndHandler.CurrentBetIndex;
        Click("TestWnd/Right/BetGroup/btnAdd");
        Assert.NotEqual(index, TestWndHandler.CurrentBetIndex);
        // The client changes its index at once; the server's BetIndex follows later, so it is
        // polled.
        Assert.True(Until(() => ServerPlayer.BetIndex == TestWndHandler.CurrentBetIndex), Host.Dump());
        Assert.Equal(TestWndHandler.SimpleMoneyStr(Proj1Define.BET_MONEY[TestWndHandler.CurrentBetIndex]), Label("TestWnd/Right/BetGroup/lbNum"));
    }

    [Fact]
    public void TimeRewardPaysAndRestartsTheClock()
    {
        InSlot();
        ulong before = ServerPlayer.Money;
        Click("TestWnd/Right/btnTimeReward");
        // The client's money is polled, so the reward must have reached the client, not only the
        // server.
        Assert.True(Until(() => GlobalPlayData.Instance.MainPlayerData.Money == before + GameServer.TIME_REWARD_MONEY), Host.Dump());
        Assert.Equal("+" + GameServer.TIME_REWARD_MONEY.ToString("n0"), BonusEffectWndHandler.Text);
        // The button turns off once the reward is taken and the clock restarts.
        Assert.True(Until(() => Host.Dump().Contains("TestWnd/Right/btnTimeReward button off")), Host.Dump());
    }

    [Fact]
    public void DailyBonusGiftIsPaid()
    {
        GuestToDailyBonus();
        ulong before = ServerPlayer.Money;
        OpenGift(4);
        // The label must show the server's reward for gift 4, and the client's money rises by
        // exactly that amount.
        int reward = ServerPlayer.DailyRewards[4];
        Assert.Equal(reward.ToString(), Label("DailyBonusWnd/win/back/circle/gift4/money"));
        Assert.True(Until(() => GlobalPlayData.Instance.MainPlayerData.Money == before + (ulong)reward), Host.Dump());
        // ToSlot then opens the first three gifts; gift 4 lies outside its loop.
        ToSlot();
    }

    [Fact]
    public void EventButtonRunsTheServerEvent()
    {
        GuestToDailyBonus();
        // Button 0 is the get button, which runs the server's event instead of just closing the
        // window.
        ToSlot(0);
        Assert.True(ServerPlayer.EventTaken);
        Assert.True(Until(() => GlobalPlayData.Instance.MainPlayerData.Money == ServerPlayer.Money), Host.Dump());
        Assert.Equal("+" + GameServer.EVENT_MONEY.ToString("n0"), BonusEffectWndHandler.Text);
    }

    [Fact]
    public void StorePurchaseRefusedUnpaidCreditsNothing()
    {
        InSlot();
        ulong before = ServerPlayer.Money;
        Click("TestWnd/Right/btnIAP");
        WaitFor("IAPWnd/btnBuy");
        // btnCheck is looked up by its bare node name.
        Assert.True(Until(() => Host.Find("btnCheck") != null), Host.Dump());
        Click("IAPWnd/btnBuy");
        // The refusal shows up as the text "unpaid" somewhere in the UI dump; the server's money
        // must be unchanged.
        Assert.True(Until(() => Host.Dump().Contains("unpaid")), Host.Dump());
        Assert.Equal(before, ServerPlayer.Money);
        Click("MsgBoxWnd/win/btnOK");
        Click("IAPWnd/Return/btnReturn");
    }

    [Fact]
    public void KeepChargesAndReservesTheMachine()
    {
        InSlot();
        ulong before = ServerPlayer.Money;
        const string costLabel = "KeepWnd/win/lbInfo4Value";
        Click("TestWnd/Right/btnKeep");
        // The cost label is complete once it ends with the currency word. Its text before the hour
        // is added is kept so the change can be detected.
        Assert.True(Until(() => Label(costLabel).EndsWith("遊戲幣")), Host.Dump());
        string oneHourLess = Label(costLabel);
        Click("KeepWnd/win/btnAdd");
        Assert.True(Until(() => Label(costLabel) != oneHourLess), Host.Dump());
        // The cost is the label with the currency word removed, parsed as a whole number.
        ulong cost = ulong.Parse(Label(costLabel).Replace("遊戲幣", string.Empty));
        Click("KeepWnd/win/btnOk");
        // KeepRoomID 1 on the client marks the reservation, and the client's money must drop by
        // exactly the cost shown.
        Assert.True(Until(() => GlobalPlayData.Instance.MainPlayerData.KeepRoomID == 1), Host.Dump());
        Assert.Equal(before - cost, GlobalPlayData.Instance.MainPlayerData.Money);
        Assert.Equal(ServerPlayer.MachineIndex, GlobalPlayData.Instance.MainPlayerData.KeepMachineID);
        // the window's hours back as they were
        Click("TestWnd/Right/btnKeep");
        // Lowering the hours by one undoes the earlier add, and No closes the window without a
        // second keep.
        Click("KeepWnd/win/btnDec");
        Click("KeepWnd/win/btnNo");
    }

    [Fact]
    public void SettingsRenameThePlayerAndRefuseAnInvalidName()
    {
        InSlot();
        Click("TestWnd/Top/btnSystem");
        // The name is refused because of the %. The message box formats string 46 of window 9 with
        // that character.
        Assert.Equal(string.Empty, _host.Command("type SettingWnd/win/inputName bad%name"));
        Click("SettingWnd/win/btnRename");
        WaitLabel("MsgBoxWnd/win/lbInfo", string.Format(WndManager.GetWndString(9, 46), '%'));
        Click("MsgBoxWnd/win/btnOK");
        // The account count again makes the name new on this server.
        string name = "renamed" + _server.Accounts.Count;
        Assert.Equal(string.Empty, _host.Command("type SettingWnd/win/inputName " + name));
        Click("SettingWnd/win/btnRename");
        WaitLabel("SettingWnd/win/lbName", name);
        // Both the label and the server's record must show the rename.
        Assert.Equal(name, ServerPlayer.Name);
        Click("SettingWnd/win/btnClose");
    }

    [Fact]
    public void LeaderBoardShowsTheBoardsTheServerSent()
    {
        InSlot();
        Click("TestWnd/Right/btnLeaderBoard");
        Click("LeaderBoardWnd/win/btnTab3");
        string money = ServerPlayer.Money.ToString("n0"), row = null;
        // MyRanks[3] is the player's rank on tab 3, counted from 1, so its row is Item rank-1. The
        // lambda stores that path in row for the score check after it.
        Assert.True(Until(() => Label((row = "LeaderBoardWnd/win/ListPanel/List/Grid/Item" + (LeaderBoardWndHandler.MyRanks[3] - 1)) + "/lbName")
            == GlobalPlayData.Instance.MainPlayerData.Name && Label("LeaderBoardWnd/win/My/lbScore") == money), Host.Dump());
        Assert.Equal(money, Label(row + "/lbScore"));
        Click("LeaderBoardWnd/win/btnClose");
    }

    [Fact]
    public void SaleBuyRefusedUnpaidCreditsNothing()
    {
        InSlot();
        ulong before = ServerPlayer.Money;
        // The sale is pushed by the server's text command for this account; its window opens
        // without a click.
        _server.Command("sale " + GlobalPlayData.Instance.MainAccountData.UserAccount + " super 600 sale1");
        Click("SaleWnd/win/ListPanel/List/Grid/Item0/btnBuy");
        Assert.True(Until(() => Host.Dump().Contains("unpaid")), Host.Dump());
        Assert.Equal(before, ServerPlayer.Money);
        Click("MsgBoxWnd/win/btnOK");
        Click("SaleWnd/win/btnClose");
    }

    [Fact]
    public void OpenHistoryReplaysARecordedSpin()
    {
        InSlot();
        ulong win = Spin(999999999);
        Click("TestWnd/Left/btnRecord");
        Click("btnReplay");
        // Replay closes the history window and plays the recorded spin again, with the same raw ID
        // and the same win.
        Assert.True(Until(() => Host.Find("OpenHistoryWnd") == null && TestWndHandler.IsSpinning), Host.Dump());
        Assert.Equal(999999999UL, TestWndHandler.ResultPatternData.RawID);
        Assert.Equal(win, TestWndHandler.ResultWinMoney);
        Assert.True(Until(() => !TestWndHandler.IsSpinning, 30), Host.Dump());
    }

    [Fact]
    public void ExitShowsTheLobbyWhereAChosenMachineOpensTheSlot()
    {
        InSlot();
        Click("TestWnd/Top/btnExit");
        string row = "MachineSelWnd/MachineListPanel/MachineList/Grid/Item1";
        // Item1, the second row, must read 空機台 before it is chosen.
        WaitLabel(row + "/lbState", "空機台");
        // While the player is in the lobby, the server holds no machine for it, shown as -1.
        Assert.Equal(-1, ServerPlayer.MachineIndex);
        string number = Label(row + "/lbNo");
        Click(row + "/btnSel");
        WaitFor("TestWnd/Right/btnSpin");
        Assert.Null(Host.Find("MachineSelWnd"));
        // The room label ends with the chosen row's number.
        Assert.EndsWith(number, Label("TestWnd/Top/Group/lbRoom"));
        Assert.Equal(ServerPlayer.MachineIndex, GlobalPlayData.Instance.MainPlayerData.MachineIndex);
    }

    [Fact]
    public void TypedExperiencePastALevelShowsTheLevelUpAndTheNextSpinDoesNotWait()
    {
        InSlot();
        int level = GlobalPlayData.Instance.MainPlayerData.Level + 1;
        // Adds exactly the experience the next level needs beyond the server's current amount, so
        // the player lands on that level.
        _server.Command("exp " + GlobalPlayData.Instance.MainAccountData.UserAccount + " " + (MainMono.ClientM.GDM.GetExpByLevel(level) - ServerPlayer.Exp));
        Assert.True(Until(() => LevelUpWndHandler.LevelUPLevel == level), Host.Dump());
        WaitLabel("TestWnd/Down/lbLevel", level.ToString());
        _server.NextRawID = 987658765; // no win
        Click("TestWnd/Right/btnSpin");
        // The level-up window appears during this spin, not at the moment the experience changes.
        WaitLabel("LevelUpWnd/back/lbInfo2", "你已升到 " + level + " 級");
        Assert.Equal("升級獎勵 " + MainMono.ClientM.GDM.GetLevelData(level).levelUpBonusMoney + " 金幣", Label("LevelUpWnd/back/lbInfo4"));
        Assert.True(Until(() => !TestWndHandler.IsSpinning, 30), Host.Dump()); // the slot hides it after about 7 s
        Assert.Null(Host.Find("LevelUpWnd"));
        float start = Time.time;
        Spin(987658765);
        // Time.time is game time, advanced by Host frames; a spin shorter than 7 s shows the
        // level-up wait is not repeated.
        Assert.True(Time.time - start < 7); // the level-up wait alone is 7 s
    }

    [Fact]
    public void InviteCodeOfAnotherPlayerIsCreditedAndTheOwnRefused()
    {
        InSlot();
        Account owner;
        // A second account, made under the server lock; its name serves as its invite code in the
        // link.
        lock (_server) owner = _server.NewAccount("friend" + _server.Accounts.Count, null, EAccountTypeEnum.ATE_NATIVE);
        ulong before = ServerPlayer.Money;
        Assert.Equal(string.Empty, _host.Command("link fruit://event/" + owner.Name));
        // Both links are queued before the slot's next update, with the player's own code second.
        Assert.Equal(string.Empty, _host.Command("link fruit://event/" + GlobalPlayData.Instance.MainAccountData.UserAccount));
        Click("TestWnd/Right/BetGroup/btnAdd"); // the slot passes the links on at its next update
        Assert.True(Until(() => GlobalPlayData.Instance.MainPlayerData.Money == before + GameServer.INVITE_MONEY), Host.Dump());
        Assert.Equal(100000UL + GameServer.INVITE_MONEY, _server.Players[owner].Money);
        // The first box is for the credited code; after OK the second box reports ERR_OWN_CODE.
        Click("MsgBoxWnd/win/btnOK");
        WaitLabel("MsgBoxWnd/win/lbInfo", MainMono.ClientM.GDM.GetString(GameServer.ERR_OWN_CODE));
        // Only one credit: the player's own code added nothing.
        Assert.Equal(before + GameServer.INVITE_MONEY, ServerPlayer.Money);
        Click("MsgBoxWnd/win/btnOK");
    }

    [Fact]
    public void JackpotEffectSpinPaysTheJackpotShown()
    {
        InSlot();
        ulong lineBet = (ulong)Proj1Define.BET_MONEY[TestWndHandler.CurrentBetIndex];
        _server.Command("jackpot 50000 3000");
        // The jackpot amount must reach the big jackpot label before the spin.
        Assert.True(Until(() => Number("TestWnd/Top/Group/BigJPGroup/lbMoney") == 50000), Host.Dump());
        _server.Command("next 999999999 9");
        // The win is the board's 400 line bets plus the whole jackpot, after which the label drops
        // to 0.
        Assert.Equal(400 * lineBet + 50000, Spin(999999999));
        Assert.True(Until(() => Number("TestWnd/Top/Group/BigJPGroup/lbMoney") == 0), Host.Dump());
    }

    [Fact]
    public void KickGoesBackToTheTitleAndTheNextLoginShowsTheHints()
    {
        InSlot();
        _server.Kick(GlobalPlayData.Instance.MainAccountData.UserAccount);
        // After a kick the client shows the ERR_UNKNOWN string on the title and clears MainAgent.
        WaitLabel("TitleWnd/StatusPanel/Info2", MainMono.ClientM.GDM.GetString(GameServer.ERR_UNKNOWN));
        Assert.Null(MainMono.ClientM.MainAgent);
        Assert.Null(Host.Find("AnnoWnd")); // the marquee, which the slot's hide showed again, is closed too
        GuestToDailyBonus();
        ToSlot();
        // On the next login the marquee opens again with hint 1's text.
        WaitLabel("AnnoWnd/lbMsg", MainMono.ClientM.GDM.GetHintsData(1).text);
    }

    // A guest keeps its machine and is kicked; the next one sits elsewhere, moves to machine 020 and is kicked;
    // the lobby of the third lists every machine from 001: the kept one kept, 020 free.
    [Fact]
    public void OnlyOnlinePlayersAndKeepsHoldMachinesAndTheLobbyListsThemAll()
    {
        GuestToDailyBonus();
        ToSlot();
        // The keeper's record is held here so that finally can clear its keep even after other
        // guests have logged in.
        Player keeper = ServerPlayer;
        int kept = keeper.MachineIndex;
        Click("TestWnd/Right/btnKeep");
        Click("KeepWnd/win/btnOk"); // no hours: the VIP level's bonus time
        Assert.True(Until(() => GlobalPlayData.Instance.MainPlayerData.KeepRoomID == 1), Host.Dump());
        try
        {
            GuestToDailyBonus();
            ToSlot();
            // The second guest must not be seated on the kept machine.
            Assert.NotEqual(kept, ServerPlayer.MachineIndex);
            string rows = "MachineSelWnd/MachineListPanel/MachineList/Grid/Item";
            Click("TestWnd/Top/btnExit");
            // Item19 is machine 020, since row 0 is 001; the second guest moves there.
            Click(rows + "19/btnSel");
            WaitFor("TestWnd/Right/btnSpin");
            // The Title step inside GuestToDailyBonus kicks the second guest, so machine 020 is
            // free again for the third.
            GuestToDailyBonus();
            ToSlot();
            Click("TestWnd/Top/btnExit");
            WaitLabel(rows + "19/lbState", "空機台");
            Assert.Equal("001", Label(rows + "0/lbNo"));
            // The kept machine's index is used directly as its row index.
            Assert.Equal("保留中", Label(rows + kept + "/lbState"));
        }
        finally { lock (_server) keeper.KeepDateTime = 0; } // the other tests find the machine free
    }

    [Fact]
    public void DroppedConnectionReconnectsIntoTheGame()
    {
        InSlot();
        // Drop cuts the connection without a kick. The client must notice the loss and then
        // reconnect on its own within 20 s.
        _server.Drop(GlobalPlayData.Instance.MainAccountData.UserAccount);
        Assert.True(Until(() => !MainMono.Instance.IsConnectToServer));
        Assert.True(Until(() => MainMono.Instance.IsConnectToServer, 20), Host.Dump());
        WaitFor("TestWnd/Right/btnSpin");
    }

    [Fact]
    public void KickDuringLoginLeavesALaterDropToReconnect()
    {
        Title();
        Click("TitleWnd/page0/btnLoginGuest");
        Assert.True(Until(() => MainMono.ClientM.MainAgent != null), Host.Dump());
        // kicked before ENTER_GAME, while the login is under way
        Assert.True(Until(() => { _server.Kick(GlobalPlayData.Instance.MainAccountData.UserAccount); return MainMono.ClientM.MainAgent == null; }), Host.Dump());
        // The drop test runs from here. Its InSlot finds no slot, so it logs a new guest in first.
        DroppedConnectionReconnectsIntoTheGame();
    }

    [Fact]
    public void GMToolsShowTheRatesTheNextBoardAndTheWaterPositions()
    {
        InSlot();
        // The GM button stays hidden until the gm command is sent.
        Assert.True(Until(() => Host.Find("TestWnd/Left/btnGM") == null), Host.Dump());
        // Seven numbers: the GM window shows the first as the world rate and the seventh as the
        // personal rate.
        _server.Command("gm " + AccountName + " 1 2 3 4 5 6 7");
        WaitFor("TestWnd/Left/btnWaterPos");
        Click("TestWnd/Left/btnGM");
        WaitLabel("GMWnd/win/lbRate6", "個人 7");
        Assert.Equal("世界 1", Label("GMWnd/win/lbRate0"));
        _server.NextRawID = 999654321; // cells 1 to 6, then a line of cherries
        Click("GMWnd/win/btnOddsPattern");
        string reels = "七2小 Bar3小 Bar2小 Bar1小 銅鐘小 西瓜小 櫻桃小 櫻桃小 櫻桃小";
        // Item1 of each of the nine reels holds the cell shown; the nine sprite names joined by
        // spaces must match reels.
        Func<string> shown = () => string.Join(" ", Enumerable.Range(0, 9).Select(i => Host.Find("TestWnd/Board/RV" + i + "/WellaviaRollerList/Grid/Item1/Sprite").GetComponent<UISprite>().spriteName));
        Assert.True(Until(() => shown() == reels), Host.Dump());
        // Odds of the board the GM tool shows, read before any spin.
        float odds = TestWndHandler.ResultPatternData.Odds;
        Click("GMWnd/win/btnClose");
        Click("TestWnd/Right/btnSpin"); // the server keeps the board shown for the next spin
        Assert.True(Until(() => !TestWndHandler.IsSpinning, 30), Host.Dump());
        Assert.Equal(999654321UL, TestWndHandler.ResultPatternData.RawID);
        Assert.True(odds > 0);
        // The win is the odds times the line bet, truncated to a whole number.
        Assert.Equal((ulong)(odds * Proj1Define.BET_MONEY[TestWndHandler.CurrentBetIndex]), TestWndHandler.ResultWinMoney);
        Click("TestWnd/Left/btnWaterPos");
        WaitLabel("GMWaterPosInfoWnd/win/lbBet", Proj1Define.BET_MONEY[TestWndHandler.CurrentBetIndex].ToString("n0"));
        WaitLabel("GMWaterPosInfoWnd/win/ListPanel/List/Grid/Item4/lbName", "Fever3");
        // Row 4 is the Fever3 entry; its open position shows the server's FEVER_STEPS.
        Assert.Equal(GameServer.FEVER_STEPS.ToString(), Label("GMWaterPosInfoWnd/win/ListPanel/List/Grid/Item4/lbOpenPos"));
        Click("GMWaterPosInfoWnd/win/btnClose");
        lock (_server) ServerPlayer.Flag = 0; // the device's later titles show no dev area
    }

    [Fact]
    public void FeverSpinsMoveTheGaugeAndShowTheCombo()
    {
        InSlot();
        // The server's gauge for this machine, this bet and fever 0, plus one step. After the
        // spin, the first fever group shows this value out of 5.
        int gauge = _server.Fever[ServerPlayer.MachineIndex, ServerPlayer.BetIndex, 0] + 1;
        _server.Command("next 0 1"); // a board drawn for a step of fever 1's gauge
        Spin(0);
        WaitLabel("TestWnd/Left/FeverGroup1/lbNum", gauge + "/5");
        _server.Command("next 654328765 4"); // a fever mode spin that pays nothing ends the mode
        Click("TestWnd/Right/btnSpin");
        // The mode's combo window reads COMBO 1 before the spin ends.
        WaitLabel("FeverComboWnd/lbCombo", "COMBO 1");
        Assert.True(Until(() => !TestWndHandler.IsSpinning, 30), Host.Dump());
    }

    [Fact]
    public void VipPointsPastALevelShowTheVipLevelUpAndPayItsReward()
    {
        InSlot();
        // The next VIP level: its exp0 is the points needed, and its levelUpBonusMoney is the
        // reward expected on top of the server's money.
        var vip = MainMono.ClientM.GDM.GetVipLevelData(GlobalPlayData.Instance.MainPlayerData.VipLevel + 1);
        ulong money = ServerPlayer.Money + (ulong)vip.levelUpBonusMoney;
        // Adds exactly the points still missing to reach that level's exp0.
        _server.Command("vp " + AccountName + " " + (vip.exp0 - ServerPlayer.VipPoint));
        WaitLabel("VipLevelUpWnd/back/lbInfo2", "你已成為 " + vip.vipName);
        Assert.Equal(vip.levelUpBonusMoney + " 金幣", Label("VipLevelUpWnd/back/lbInfo4"));
        Click("VipLevelUpWnd/back/btnClose");
        Assert.True(Until(() => Host.Find("VipLevelUpWnd") == null), Host.Dump());
        // The money label must reach the server's old money plus the bonus.
        Assert.True(Until(() => Number("TestWnd/Down/lbInfo1Value") == money), Host.Dump());

        // at the last level the VIP window shows Max
        var top = MainMono.ClientM.GDM.GetVipLevelData(MainMono.ClientM.GDM.GetVipLevelDataMaxID());
        // A jump straight to the last level's exp0 opens another level-up window, which is closed
        // before opening the store.
        _server.Command("vp " + AccountName + " " + (top.exp0 - ServerPlayer.VipPoint));
        Click("VipLevelUpWnd/back/btnClose");
        Click("TestWnd/Right/btnIAP");
        Click("IAPWnd/btnVip");
        WaitLabel("VipInfoWnd/lbVipValue", "Max");
        Click("VipInfoWnd/btnClose");
        // Title kicks this player at the end, so the next test's InSlot starts a new guest.
        Title();
    }

    [Fact]
    public void PauseSchedulesTheNotificationsResumeClearsThemAndThePushToggleStopsThem()
    {
        InSlot();
        // first is today at 19:00 when it is now before 16:00, otherwise tomorrow at 19:00 (today
        // plus 43 hours). At 17:00, for example, first is the next day at 19:00.
        DateTime now = DateTime.Now, first = now < DateTime.Today.AddHours(16) ? DateTime.Today.AddHours(19) : DateTime.Today.AddHours(43);
        Assert.Equal(string.Empty, _host.Command("pause"));
        int[] days = { 1, 2, 8, 15 }; // below level 30
        Assert.Equal(days.Length, RdxPlugin.Notifications.Count);
        for (int i = 0; i < days.Length; i++)
        {
            var n = RdxPlugin.Notifications[i];
            // Request codes run from 1 to 4, and the bodies are window 0's strings 7 to 10.
            Assert.Equal((i + 1, WndManager.GetWndString(0, 7 + i)), (n.RequestCode, n.Body));
            // Each delay runs from now to 19:00 on day days[i], counted from first, allowing 2 s
            // below and 3 hours above. At 10:00, the day-8 notice is due seven days later at
            // 19:00, about 7 days and 9 hours away.
            Assert.InRange(n.DelaySec, (first.AddDays(days[i] - 1) - now).TotalSeconds - 2, (first.AddDays(days[i] - 1) - now).TotalSeconds + 3 * 3600);
        }
        Assert.Equal(string.Empty, _host.Command("resume"));
        // Resume removes every scheduled notification.
        Assert.Empty(RdxPlugin.Notifications);
        Click("TestWnd/Top/btnSystem");
        Click("SettingWnd/win/btnPush");
        // With push turned off, the next pause schedules nothing.
        WaitLabel("SettingWnd/win/btnPush/Label", "推播：關");
        _host.Command("pause");
        Assert.Empty(RdxPlugin.Notifications);
        _host.Command("resume");
        // Push is turned back on for the later tests.
        Click("SettingWnd/win/btnPush");
        Click("SettingWnd/win/btnClose");
    }

    [Fact]
    public void ChangeServerReconnectsIntoTheSlotAndTheNextSpinGoesThrough()
    {
        InSlot();
        ulong money = ServerPlayer.Money, lineBet = (ulong)Proj1Define.BET_MONEY[TestWndHandler.CurrentBetIndex];
        _server.Command("changeserver " + AccountName);
        Assert.True(Until(() => !MainMono.Instance.IsConnectToServer));
        // The reconnect counts only once OnEnterGameGot is set, so the client has entered the game
        // again, within 30 s.
        Assert.True(Until(() => MainMono.Instance.IsConnectToServer && ClientAgent.OnEnterGameGot, 30), Host.Dump());
        WaitFor("TestWnd/Right/btnSpin");
        Assert.Equal(money, GlobalPlayData.Instance.MainPlayerData.Money);
        Spin(987658765); // no win
        // The next spin, on a board with no win, charges eight line bets on the server.
        Assert.Equal(money - 8 * lineBet, ServerPlayer.Money);
    }

    [Fact]
    public void PayTableShowsItsRowsAndCloses()
    {
        InSlot();
        Click("TestWnd/Left/btnTable");
        // Rows are read while window 14 still has a string for i+1; row i shows string i+1.
        for (int i = 0; MainMono.ClientM.GDM.GetStringWndData(14, i + 1) != null; i++)
            WaitLabel("PayTableWnd/win/ListPanel/List/Grid/Item" + i + "/lbText", WndManager.GetWndString(14, i + 1));
        // nine cherries pay 400 line bets (GameDataTests): 40 times the total bet of 8 lines, and 10 on each line
        Assert.Equal("全盤 櫻桃：總押注 x40", Label("PayTableWnd/win/ListPanel/List/Grid/Item9/lbText"));
        Assert.Equal("一線 3 個 櫻桃：單線 x10", Label("PayTableWnd/win/ListPanel/List/Grid/Item24/lbText"));
        Click("PayTableWnd/win/btnClose");
        Assert.True(Until(() => Host.Find("PayTableWnd") == null), Host.Dump());
    }

    [Fact]
    public void ExceptionInTheLoopShowsTheCriticalErrorAndTheSlotGoesOn()
    {
        InSlot();
        // The local iterator yields once, so the exception is raised in a later frame of
        // MainMono's coroutines and not inside StartCoroutine.
        System.Collections.IEnumerator Throw() { yield return null; throw new InvalidOperationException("broken on purpose"); }
        MainMono.Instance.StartCoroutine(Throw());
        // The critical error window shows the exception's type and message.
        Assert.True(Until(() => Label("CriticalErrorWnd/win/lbMsg").Contains("InvalidOperationException: broken on purpose")), Host.Dump());
        Click("CriticalErrorWnd/win/btnOK");
        Assert.True(Until(() => Host.Find("CriticalErrorWnd") == null), Host.Dump());
        // The slot still pays the full board after the error is dismissed.
        Assert.Equal(400UL * (ulong)Proj1Define.BET_MONEY[TestWndHandler.CurrentBetIndex], Spin(999999999));
    }

    [Fact]
    public void DeferredCampaignLinkIsTheGuestLoginsCampaign()
    {
        // The deferred link is set before the fetch that MainMono's start would make on a device.
        RdxPlugin.DeferredAppLink = "fruit://campaign/spring";
        RdxPlugin.FBFetchDeferredAppLinkData(CurrentBundleVersion.FacebookAppID); // as MainMono's start asks the device
        GuestToDailyBonus();
        Assert.Equal("spring", MainMono.Instance.FBCampaign);
        ToSlot();
    }

    [Fact]
    public void ServerMessageBoxAndClearCoinBonusShowTheirBoxes()
    {
        InSlot();
        ulong money = ServerPlayer.Money + 3000;
        // Server string 31 is sent with two arguments, which the client formats into the box.
        _server.Command("msgbox " + AccountName + " 31 Bob 500");
        WaitLabel("MsgBoxWnd/win/lbInfo", string.Format(MainMono.ClientM.GDM.GetString(31), "Bob", "500"));
        Click("MsgBoxWnd/win/btnOK");
        // Bonus type 4 with 3000 shows alert string 23 formatted with the amount, and the money on
        // both sides rises by 3000.
        _server.Command("bonus " + AccountName + " 4 3000");
        WaitLabel("MsgBoxWnd/win/lbInfo", string.Format(WndManager.GetWndString((int)CWnd.EType.GUIAlert, 23), 3000));
        Assert.True(Until(() => GlobalPlayData.Instance.MainPlayerData.Money == money && ServerPlayer.Money == money), Host.Dump());
        Click("MsgBoxWnd/win/btnOK");
    }
}
