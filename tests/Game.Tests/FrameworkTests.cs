/*
 * Tests framework pieces directly, without the Unity player loop. Each test drives its object by
 * calling Run, Update or RunTimers in a loop with a fixed cap, then asserts, so a hang shows up as
 * a failed assertion. The TCP test plays both ends on loopback: it reads and writes the "#pkt"
 * header, the Int32 length and the body by hand. Tests that change static state (Console.Out,
 * RDXAPIDefine.ENV) save it and set it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Base62;
using LorleTor;
using Xunit;

public class FrameworkTests
{
    class App : ALVARIOApplicationBase
    {
        public int Loading = 2;
        public bool Ready, Closed;
        protected override void V_Init()
        {
            // The callback returns Processing on its first two calls (Loading 2→1, then 1→0) and
            // Finish on the third (0→-1).
            AddServerRunningState_PreRunning(1, () => Loading-- > 0 ? ERunningStateCallBackRet.Processing : ERunningStateCallBackRet.Finish);
        }
        protected override void OnReady() { Ready = true; }
        protected override void V_OnClosed() { Closed = true; }
    }

    [Fact]
    public void RunLoopGoesRunningThenQuitsOnGmQuit()
    {
        var app = new App();
        app.Init(new[] { "-port", "1" });
        Assert.Equal(ALVARIOApplicationBase.EServerRunningStat.PreRunning, app.ServerRunningStat);
        // Two runs are not enough to leave PreRunning, so the state must still be PreRunning after
        // them.
        app.Run(); app.Run();
        Assert.Equal(ALVARIOApplicationBase.EServerRunningStat.PreRunning, app.ServerRunningStat);
        for (int i = 0; i < 3 && !app.Ready; i++) app.Run();
        Assert.True(app.Ready);
        Assert.True(app.IsServerReady());

        app.EnableConsole();
        // QUIT is queued as if it were typed at the console. The loop below gives it up to 20 runs
        // to reach Quit, and reaching Quit must also call V_OnClosed.
        app.InputConsole.AddCmdToQueue("QUIT");
        for (int i = 0; i < 20 && app.ServerRunningStat != ALVARIOApplicationBase.EServerRunningStat.Quit; i++) app.Run();
        Assert.Equal(ALVARIOApplicationBase.EServerRunningStat.Quit, app.ServerRunningStat);
        Assert.True(app.Closed);
    }

    class Agent : ALVARIOConnAgentBase
    {
        public int Connected, Disconnected;
        public List<string> Got = new List<string>();
        /// <summary>
        /// Command 7 is the reply the test writes back. Connect and disconnect callbacks are
        /// counted so that a reconnect shows up as Connected reaching 2.
        /// </summary>
        public Agent() { RegistNetEvent(7, r => Got.Add(r.readString())); }
        protected override void V_OnConnectedCB() { Connected++; }
        protected override void V_OnDisConnectCB() { Disconnected++; }
    }

    static void Pump(Agent a, Func<bool> until)
    {
        // Allows up to 500 updates 10 ms apart, about 5 s, then asserts the condition so that a
        // timeout fails the test.
        for (int i = 0; i < 500 && !until(); i++) { a.Update(); Thread.Sleep(10); }
        Assert.True(until());
    }

    static byte[] ReadExactly(NetworkStream s, int n)
    {
        var buf = new byte[n];
        // Stream.ReadExactly blocks until n bytes arrive and throws EndOfStreamException if the
        // peer closes first.
        s.ReadExactly(buf, 0, n);
        return buf;
    }

    [Fact]
    public void TcpAgentSendsDispatchesAndReconnects()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var agent = new Agent();
        // A short reconnect delay of 0.1 lets the reconnect below finish within Pump's bound.
        agent.AutoReconnectTime = 0.1f;
        agent.SetConnect("127.0.0.1", port);
        var peerTask = listener.AcceptTcpClientAsync();
        Pump(agent, () => agent.Connected == 1 && peerTask.IsCompleted);
        var peer = peerTask.Result;
        var ns = peer.GetStream();

        var sd = new SendData(5);
        sd.AddString("hello");
        agent.Send(sd);
        // The read below only succeeds if this single Update writes the queued packet to the
        // socket.
        agent.Update();
        // Frame layout: four ASCII bytes "#pkt", then the body length as a BitConverter Int32 (in
        // the machine's byte order), then the body.
        var head = ReadExactly(ns, 8);
        Assert.Equal("#pkt", Encoding.UTF8.GetString(head, 0, 4));
        var body = ReadExactly(ns, BitConverter.ToInt32(head, 4));
        var recv = new RecvData(ref body, body.Length);
        Assert.Equal(5, recv.Cmd);
        Assert.Equal("hello", recv.readString());

        var reply = new SendData(7);
        reply.AddString("hi");
        ns.Write(Encoding.UTF8.GetBytes("#pkt"));
        ns.Write(BitConverter.GetBytes(reply.RawDataSize()));
        ns.Write(reply.RawData(), 0, reply.RawDataSize());
        Pump(agent, () => agent.Got.Count == 1);
        Assert.Equal("hi", agent.Got[0]);

        peer.Close();
        // A new accept is started before pumping, so the agent's reconnect finds a waiting
        // listener.
        peerTask = listener.AcceptTcpClientAsync();
        Pump(agent, () => agent.Disconnected == 1);
        Pump(agent, () => agent.Connected == 2 && peerTask.IsCompleted);
        // With auto-reconnect off, this Disconnect is final, so Disconnected reaches 2 and no
        // third connection is made.
        agent.AutoReconnect = false;
        agent.Disconnect("test end");
        Pump(agent, () => agent.Disconnected == 2);
        peerTask.Result.Close();

        // a socket that no handler has subscribed to connects and disconnects
        var bare = new AsyncConnSocket { PktCollector = new PacketCollectorType1(), AutoReConnect = false };
        bare.ConnectTo("127.0.0.1", port);
        // Waits up to about 5 s without asserting. The only check is the final status after Update
        // runs with no subscribed handlers.
        for (int i = 0; i < 500 && bare.Stat != SocketControllerBase.status.connected; i++) Thread.Sleep(10);
        bare.Update();
        bare.Disconnect();
        bare.Update();
        Assert.Equal(SocketControllerBase.status.disconnect, bare.Stat);
        listener.Stop();
    }

    [Fact]
    public void ProbPicksByWeight()
    {
        var prob = new ALVARIOProb();
        // The first argument is the weight. The entries weighted 0 are never picked, so all 200
        // draws must give data 2.
        prob.Add(0, 1);
        prob.Add(3, 2);
        prob.Add(0, 3);
        for (int i = 0; i < 200; i++)
        {
            prob.CalcProbData();
            Assert.Equal(2, prob.GetResultProbData().Data);
        }

        var prob2 = new ALVARIOProb<string>();
        prob2.Add(1, "a", null, null);
        prob2.Add(3, "b", null, null);
        int b = 0;
        for (int i = 0; i < 4000; i++)
        {
            prob2.CalcProbData();
            if (prob2.GetResultProbData().Data == "b") b++;
        }
        // Weights 1 and 3 give "b" an expected 3/4 × 4000 = 3000 hits. The range allows ±200.
        Assert.InRange(b, 2800, 3200);
    }

    [Fact]
    public void TimeoutFiresOnceAndClearStopsIt()
    {
        TickCounter.Init();
        int fired = 0, cleared = 0;
        // Both timeouts use 1000. The loop below lets about 1.5 s of real time pass in 100 ms
        // steps. Only the uncleared timeout may fire, and only once.
        Timers.SetTimeout(1000, s => fired++);
        var t = Timers.SetTimeout(1000, s => cleared++);
        Timers.ClearTimeout(t);
        TickCounter.UpdateTime();
        // Run immediately after scheduling, so nothing is due yet.
        LorleTor.Timer.RunTimers();
        Assert.Equal(0, fired);
        for (int i = 0; i < 15; i++)
        {
            Thread.Sleep(100);
            TickCounter.UpdateTime();
            LorleTor.Timer.RunTimers();
        }
        Assert.Equal(1, fired);
        Assert.Equal(0, cleared);
    }

    [Fact]
    public void IPRuleAllowsAndDeniesAfterLoad()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "<rules><allow from='192.168.0.0' to='192.168.255.255'/><allow from='10.0.0.0' to='10.255.255.255'/>" +
            "<allow from='1.2.3.4'/><deny from='10.0.0.5'/><deny from='10.9.0.0' to='10.9.0.9'/><ignore ip='8.8.8.8'/></rules>");
        var rule = new IPRule();
        rule.Load(file);
        // The file is deleted right after Load, so the checks below depend on rules held in
        // memory.
        File.Delete(file);
        Func<string, uint> ip = s => { uint v; IPRule.ConvertIPAddress(s, out v); return v; };
        Assert.True(rule.IsAllow(ip("10.1.2.3")));
        Assert.True(rule.IsAllow(ip("192.168.1.1")));
        Assert.True(rule.IsAllow(ip("1.2.3.4")));
        Assert.False(rule.IsAllow(ip("11.0.0.1")));
        Assert.True(rule.IsDeny(ip("10.0.0.5")));
        Assert.True(rule.IsDeny(ip("10.9.0.3")));
        Assert.False(rule.IsDeny(ip("10.0.0.6")));
        Assert.True(rule.IsIgnoreCheck(ip("8.8.8.8")));

        // a narrower range nested inside a wide one, then a range after both
        File.WriteAllText(file, "<rules><allow from='10.0.0.0' to='10.255.255.255'/><allow from='10.9.0.0' to='10.9.0.9'/><allow from='11.0.0.0'/>" +
            "<deny from='10.0.0.0' to='10.255.255.255'/><deny from='10.9.0.0' to='10.9.0.9'/><deny from='11.0.0.0'/></rules>");
        rule = new IPRule();
        rule.Load(file);
        File.Delete(file);
        Assert.True(rule.IsAllow(ip("10.200.0.1")));
        Assert.True(rule.IsDeny(ip("10.200.0.1")));
    }

    [Fact]
    public void ColorWriteLineEndsEachEntryOnItsOwnLine()
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        WellaviaDebug.ColorWriteLine("[Red]red[-]");
        WellaviaDebug.ColorWriteLine("[Gray]");
        WellaviaDebug.ColorWriteLine("next");
        // Console.Out is restored before asserting, so a failed assertion still leaves the real
        // console in place.
        Console.SetOut(console);
        // Colour tags are stripped. A line holding only a tag still ends with its own newline, so
        // it gives an empty line.
        Assert.Equal("red" + Environment.NewLine + Environment.NewLine + "next" + Environment.NewLine, output.ToString());
    }

    [Fact]
    public void ApiDefineFallsBackToTheCommonGroup()
    {
        string env = RDXAPIDefine.ENV;
        // An empty group name stores the key in the common group, which is used when the current
        // ENV has no value of its own.
        RDXAPIDefine.AddDefine("", "FW_TEST_KEY", "common");
        RDXAPIDefine.ENV = "FW_TEST_ENV";
        Assert.Equal("common", RDXAPIDefine.Define("FW_TEST_KEY"));
        RDXAPIDefine.AddDefine("FW_TEST_ENV", "FW_TEST_KEY", "own");
        // Once the ENV group has its own value, that value wins over the common one.
        Assert.Equal("own", RDXAPIDefine.Define("FW_TEST_KEY"));
        RDXAPIDefine.ENV = env;
    }

    [Fact]
    public void PlayerNameValidatorRejectsAndReplacesBadChars()
    {
        char bad;
        // Letters, a digit, an underscore, a space and CJK characters are all accepted.
        Assert.True(PlayerNameValidator.Validate("Joe_7 玩家", out bad));
        Assert.False(PlayerNameValidator.Validate("a/b", out bad));
        Assert.Equal('/', bad);
        Assert.False(PlayerNameValidator.Validate("", out bad));
        // The character that fails validation is replaced with '?'.
        Assert.Equal("a?b", PlayerNameValidator.ForceValidName("a/b"));
    }

    [Fact]
    public void Base62RoundTrip()
    {
        // A fixed seed makes the random inputs the same on every run.
        var rand = new Random(1);
        foreach (int len in new[] { 0, 1, 3, 4, 17, 100 })
        {
            var data = new byte[len];
            rand.NextBytes(data);
            if (len > 3) { data[0] = 0xFF; data[1] = 0xF7; data[2] = 0xBF; }
            string text = data.ToBase62();
            // The text may contain only digits and ASCII letters. It may be empty, as it is for
            // the zero-length input.
            Assert.Matches("^[0-9A-Za-z]*$", text);
            Assert.Equal(data, text.FromBase62());
        }
    }

    [Fact]
    public void SkipSetKeepsOrderWithoutDuplicates()
    {
        var set = new SkipSet<int>();
        foreach (int i in new[] { 5, 1, 9, 3, 1 }) set.Add(i);
        // Five adds with 1 repeated leave four items, and ToString lists them in ascending order.
        Assert.Equal(4, set.Count);
        Assert.Equal("{1,3,5,9}", set.ToString());
        set.Remove(1);
        int min;
        // After 1 is removed, Min reports 3 through its out parameter and returns true.
        Assert.True(set.Min(out min));
        Assert.Equal(3, min);
        Assert.Equal(9, set.Max());
        Assert.False(set.Contains(1));
    }

    [Fact]
    public void PacketCollectorReassemblesSplitPackets()
    {
        var sender = new PacketCollectorType1();
        sender.SendPacket(new byte[] { 1, 2, 3, 4, 5 }, 5);
        sender.SendPacket(new byte[] { 9, 8 }, 2);
        byte[] raw = sender.ProcessSendPacketDataRaw();

        var recv = new PacketCollectorType1();
        // Cuts at offsets 3 and 10 split the stream, so at least the first piece ends inside a
        // frame and must be held until the rest arrives.
        foreach (var cut in new[] { new[] { 0, 3 }, new[] { 3, 10 }, new[] { 10, raw.Length } })
        {
            var part = new byte[cut[1] - cut[0]];
            Array.Copy(raw, cut[0], part, 0, part.Length);
            // True means the data was accepted, even when no packet is complete yet.
            Assert.True(recv.OnDataReceived(part, part.Length));
        }
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, recv.GetReceivedPacket().PacketData);
        Assert.Equal(new byte[] { 9, 8 }, recv.GetReceivedPacket().PacketData);
        // Packets come out in send order, and an empty queue gives null.
        Assert.Null(recv.GetReceivedPacket());
        // An 8-byte input that does not begin a valid frame makes OnDataReceived return false.
        Assert.False(new PacketCollectorType1().OnDataReceived(Encoding.UTF8.GetBytes("#bad1234"), 8));
    }
}
