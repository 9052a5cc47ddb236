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
        public readonly GameServer Server = GameServer.Start(0, 0);
        public readonly Host Host;

        public Session()
        {
            RDXAPIDefine.Define("RDX_API_PATH");
            RDXAPIDefine.AddDefnie(RDXAPI.Env, "RDX_API_PATH", "http://127.0.0.1:" + Server.Api.Port + "/api/");
            Host = new Host();
        }

        public void Dispose() { Server.Stop(); }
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
        Assert.True(Until(() => Host.Find(path) != null, seconds), "no " + path + " in:\n" + Host.Dump());
    }

    static string Label(string path) { return Host.Find(path)?.GetComponent<UILabel>()?.text ?? string.Empty; }

    void WaitLabel(string path, string text)
    {
        Assert.True(Until(() => Label(path) == text), "no " + path + " \"" + text + "\" in:\n" + Host.Dump());
    }

    void Click(string path)
    {
        WaitFor(path);
        Assert.Equal(string.Empty, _host.Command("click " + path));
    }

    Player ServerPlayer { get { lock (_server) return _server.Players.First(p => p.Key.Name == GlobalPlayData.Instance.MainAccountData.UserAccount).Value; } }

    // Back to the title: a client still in the game is kicked.
    void Title()
    {
        if (Until(() => Host.Find("btnLoginGuest") != null, 3)) return;
        foreach (string name in _server.Accounts.Keys.ToArray()) _server.Kick(name);
        WaitFor("btnLoginGuest");
    }

    // A new guest logs in and waits for the daily bonus, the first window of the login sequence.
    void GuestToDailyBonus()
    {
        Title();
        lock (_server) _server.ByDevice.Clear();
        Click("btnLoginGuest");
        WaitFor("DailyBonusWnd/win/back/circle/gift0");
    }

    void OpenGift(int index)
    {
        Click("DailyBonusWnd/win/back/circle/gift" + index);
        Assert.True(Until(() => Label("DailyBonusWnd/win/back/circle/gift" + index + "/money") != string.Empty), Host.Dump());
    }

    // The rest of the login sequence: the daily bonus's three gifts, then the event window's close (or get)
    // button, to the slot.
    void ToSlot(int eventButton = 1)
    {
        for (int i = 0; i < 3; i++) if (DailyBonusWndHandler.Rewards[i] == 0) OpenGift(i);
        Assert.True(Until(() => Host.Find("DailyBonusWnd/win/btnFinish").GetComponent<UIButton>().isEnabled), Host.Dump());
        Click("DailyBonusWnd/win/btnFinish");
        WaitLabel("EventWnd/win/btnGo" + eventButton + "/Label", eventButton == 1 ? "關閉" : "領取");
        Click("EventWnd/win/btnGo" + eventButton);
        WaitFor("TestWnd/Right/btnSpin");
    }

    [Fact]
    public void StartShowsTheTitle()
    {
        Title();
        Assert.Contains("TitleWnd/lbVer label \"v" + CurrentBundleVersion.version + "\"", Host.Dump());
    }

    [Fact]
    public void GuestLoginReachesTheSlotScreen()
    {
        GuestToDailyBonus();
        ToSlot();
        Assert.Equal(ServerPlayer.Money, GlobalPlayData.Instance.MainPlayerData.Money);
    }
}
