// Stand-in for the game server's side of ClientAgent's conversation: one TCP connection, framed by the
// project's PacketCollectorType1, read with RecvData and answered with SendData and the protocol classes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using LorleTor;
using protocol;
using protocolCoreMap;
using protocolMap;

namespace GameServerStub
{
    using CEventDefine = protocolMap.PRT_EVENT_DATA_ARG.CEventDefine;
    using CClientDefine = protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine;
    using CBtnDefine = protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CBtnDefine;
    using CExtValue = protocolMap.PRT_EVENT_DATA_ARG.CEventDefine.CClientDefine.CExtValue;
    using CExtraInfo = PatternOddsRuleFruit.CExtraCalcOddsInfoFruit;
    using CWaterPosData = protocolMap.PRT_WATERPOS_DATA_ARG.CWaterPosData;

    // What the server keeps of a player while it runs.
    public class Player
    {
        public string Name = string.Empty;
        public ulong Money = 100000;
        public ulong LastWin, BigWin, DayWin;
        public DateTime WinDay = DateTime.Today;
        public ulong Exp;
        public int VipPoint;
        public uint Flag;
        public int RenameCount = 1;
        public string UsedCode;
        public int BetIndex;
        public int RoomID = GameServer.ROOM;
        public int MachineIndex;
        public int Wanted = -1;
        public int KeepRoomID, KeepMachineIndex;
        public double KeepDateTime;
        public DateTime NextTimeReward = DateTime.Now;
        public int[] DailyRewards = new int[9];
        public int DailyLeft = 3, ContinueDays = 1;
        public bool EventTaken, Blocked;
        public DateTime SuperSaleEnd, EventSaleEnd;
        public List<string> SuperSaleItems = new List<string>(), EventSaleItems = new List<string>();
        public readonly List<string> Bought = new List<string>();
        public readonly List<OpenHistoryData> History = new List<OpenHistoryData>();
    }

    public partial class GameServer
    {
        public const int ENTER_GAME_DELAY_MS = 1500;
        public const int TIME_REWARD_INTERVAL = 600;
        public const int TIME_REWARD_MONEY = 1000;
        public const int EVENT_MONEY = 5000;
        public const int INVITE_MONEY = 2000;
        public const int KEEP_HOUR_COST = 3000;
        public const int ROOM = 1, MACHINE_COUNT = 20, FEVER_STEPS = 5, INVITE_CODE_MAX = 10, LEADERBOARD_SIZE = 20, GAME_INFO_VERSION = 1;
        // GDM string ids sent as acks and announcements (string.xml): unknown error, login expired, a big win,
        // an invite code used before, the player's own, an unknown one.
        public const int ERR_UNKNOWN = 1, ERR_LOGIN = 9, ANNO_BIG_WIN = 30, ERR_CODE_USED = 5, ERR_OWN_CODE = 11, ERR_NO_CODE = 12;
        // The store stand-in's products (StorePlugin.Products): the store window's coin packs, then the sale packs.
        internal static readonly string[] PRODUCTS = { "coin1", "coin2", "coin3", "coin4", "coin5", "coin6", "sale1", "sale2", "sale3" };
        static readonly long[] AMOUNTS = { 30000, 100000, 200000, 500000, 1200000, 3000000, 60000, 300000, 600000 };

        // The next spin (typed `next`, or a test's NextRawID alone): its board (0 = drawn), effect (-1 = none) and joker.
        public ulong NextRawID;
        public int NextEffType = -1, NextJokerPos = -1;
        public ulong BigJP, SmallJP;
        // The fever gauges and the fever mode of each machine and bet.
        public readonly int[,,] Fever = new int[MACHINE_COUNT, Proj1Define.MAX_BET_INDEX + 1, 3];
        public readonly int[,] FeverMode = new int[MACHINE_COUNT, Proj1Define.MAX_BET_INDEX + 1];
        public readonly PatternOddsRuleBase Rule = new PatternOddsRuleFruit();
        public readonly Random Rand = new Random();
        public readonly Dictionary<Account, Player> Players = new Dictionary<Account, Player>();
        public readonly HashSet<string> Orders = new HashSet<string>();
        readonly List<GameConn> _conns = new List<GameConn>();

        partial void InitPlayer(Account acc)
        {
            Players[acc] = new Player { Name = acc.Name };
        }

        partial void Accept(TcpClient client)
        {
            var conn = new GameConn(this, client);
            lock (this) _conns.Add(conn);
            new System.Threading.Thread(conn.Run) { IsBackground = true, Name = "GameConn" }.Start();
        }

        partial void CloseAll()
        {
            foreach (var c in _conns.ToArray()) c.Close();
        }

        internal void Closed(GameConn conn)
        {
            lock (this) _conns.Remove(conn);
        }

        // A typed command (listed in GameServer.cs); the account's commands go to its connection.
        public partial void Command(string line)
        {
            string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            lock (this)
            {
                try
                {
                    if (w[0] == "next")
                    {
                        NextRawID = ulong.Parse(w[1]);
                        NextEffType = int.Parse(w[2]);
                        NextJokerPos = w.Length > 3 ? int.Parse(w[3]) : -1;
                    }
                    else if (w[0] == "jackpot")
                    {
                        BigJP = ulong.Parse(w[1]);
                        SmallJP = ulong.Parse(w[2]);
                        SendJackPots();
                    }
                    else if (w[0] == "anno")
                    {
                        foreach (var c in _conns.ToArray()) if (c.Player != null) c.Send((int)CRootCmdDefine.GM_ANNO, new PRT_GM_ANNO_ARG { Msg = string.Join(" ", w.Skip(1)) });
                    }
                    else if (w[0] == "kick") Kick(w[1], w.Length > 2 ? int.Parse(w[2]) : ERR_UNKNOWN);
                    else if (w[0] == "drop") Drop(w[1]);
                    else if (Conn(w[1]) != null) Conn(w[1]).Typed(w);
                    else Console.WriteLine("no player " + w[1] + " in the game");
                }
                catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
                {
                    Console.WriteLine("bad command: " + line + " (see GameServer.cs)");
                }
            }
        }

        internal GameConn Conn(string account)
        {
            return _conns.FindLast(c => c.Player != null && c.Acc.Name == account);
        }

        internal void SendJackPots()
        {
            foreach (var c in _conns.ToArray())
                if (c.Player != null) c.Send((int)GameCmdDefine.UPDATE_JACK_POT, new PRT_UPDATE_JACK_POT_ARG { BigJP = BigJP, SmallJP = SmallJP });
        }

        // The machines of the room: who sits at or keeps each, and its fevers at this bet.
        internal PRT_MACHINE_LIST_DATA_ARG MachineList(int bet)
        {
            var ret = new PRT_MACHINE_LIST_DATA_ARG { betIndex = bet };
            for (int i = 0; i < MACHINE_COUNT; i++)
            {
                Player seated = Seated(i, null), keeper = Keeper(i, null);
                ret.MachineDatas.Add(new PRT_MACHINE_LIST_DATA_ARG.CMachineData
                {
                    Index = i,
                    Data1 = new PRT_MACHINE_LIST_DATA_ARG.CMachineData1 { HavePlayer = seated != null, HaveKeep = keeper != null },
                    Data2 = new PRT_MACHINE_LIST_DATA_ARG.CMachineData2 { PlayerName = (seated ?? keeper)?.Name ?? string.Empty },
                    Data3 = new PRT_MACHINE_LIST_DATA_ARG.CMachineData3 { V1 = Fever[i, bet, 0], V2 = Fever[i, bet, 1], V3 = Fever[i, bet, 2] },
                });
            }
            return ret;
        }

        // Only a player with a connection holds a seat.
        internal Player Seated(int machine, Player other)
        {
            return Players.Values.FirstOrDefault(p => p != other && p.RoomID == ROOM && p.MachineIndex == machine && _conns.Any(c => c.Player == p));
        }

        // Nobody else sits at it or keeps it.
        internal bool Free(int machine, Player p)
        {
            return Seated(machine, p) == null && Keeper(machine, p) == null;
        }

        internal Player Keeper(int machine, Player other)
        {
            return Players.Values.FirstOrDefault(p => p != other && p.KeepRoomID == ROOM && p.KeepMachineIndex == machine
                && p.KeepDateTime > DateTimeOffset.Now.ToUnixTimeSeconds());
        }

        // A machine left: the player waiting for it takes it.
        internal void Freed(int machine)
        {
            GameConn c = _conns.Find(x => x.Player != null && x.Player.Wanted == machine);
            if (c != null) c.ChangeMachine(machine);
        }

        // The board of rawID by the game's rule, with its own extra info (hits and line count of this board).
        internal CPatternData Board(ulong rawID, out CExtraInfo x)
        {
            var board = new CPatternData { RawID = rawID };
            Rule.DataIDToBlockData(rawID, ref board.BlockData);
            CExtraInfo.CheckHitResult = true;
            x = new CExtraInfo();
            board.Odds = Rule.CalcOdds(board, x);
            return board;
        }

        // Whether a board suits the effect as the client draws it: a SEVEN or BAR line for a joker, a BELL line for
        // FEVER2, two CHERRY for FEVER3, a win on the fever mode's cells only (4-6), the full board (7).
        internal bool Fits(CPatternData b, CExtraInfo x, int type, int joker)
        {
            if (type == 7) return x.HitAllRule;
            if (type >= 4 && type <= 6)
            {
                bool fits = b.Odds > 0;
                for (int i = 0; i < 9; i++) fits &= !Won(x, i) || (type == 4 ? b.BlockData[i] <= 1 : type == 5 ? b.BlockData[i] >= 2 && b.BlockData[i] <= 4 : b.BlockData[i] >= 6);
                return fits;
            }
            bool line = type == 1 || type >= 8 || (type == 0 && joker < 0);
            for (int l = 0; l < 8; l++)
            {
                int c0 = b.BlockData[PatternOddsRuleFruit.FRUIT_LINE_DEFINE[l, 0]], c1 = b.BlockData[PatternOddsRuleFruit.FRUIT_LINE_DEFINE[l, 1]];
                line |= x.HitLineRule[l] && ((type == 0 && c0 <= PatternOddsRuleFruit.ELEM_BAR1) || (type == 2 && c0 == PatternOddsRuleFruit.ELEM_BELL)
                    || (type == 3 && c0 == PatternOddsRuleFruit.ELEM_CHERRY && c1 == PatternOddsRuleFruit.ELEM_CHERRY));
            }
            return line;
        }

        static bool Won(CExtraInfo x, int cell)
        {
            bool won = x.HitAllRule || x.HitAnyNumRule[cell];
            for (int l = 0; l < 8; l++) for (int k = 0; k < 3; k++) won |= x.HitLineRule[l] && PatternOddsRuleFruit.FRUIT_LINE_DEFINE[l, k] == cell;
            return won;
        }

        // Random boards until one fits the effect (or, in a fever mode, pays nothing and ends it).
        internal ulong Draw(int type, int joker, bool orLoser)
        {
            ulong rawID = 0;
            for (int i = 0; i < 1000000; i++)
            {
                rawID = (ulong)Rand.NextInt64(1, 1000000000);
                CExtraInfo x;
                CPatternData b = Board(rawID, out x);
                if (Fits(b, x, type, joker) || (orLoser && b.Odds == 0)) break;
            }
            return rawID;
        }

        internal static PRT_REQ_IAP_ARG.IAPItem Product(string id)
        {
            int i = Array.IndexOf(PRODUCTS, id);
            return i < 0 ? null : new PRT_REQ_IAP_ARG.IAPItem { Id = id, Amount = AMOUNTS[i], Free = i % 6 * 5, Vp = (i % 6 + 1) * 10 };
        }

        // SERVER_DISCONNECT, then the connection is closed: the client goes back to the title. Ack 2 (a blocked
        // device) also blocks the account's later logins.
        public void Kick(string account, int ack = ERR_UNKNOWN)
        {
            lock (this)
            {
                foreach (var c in _conns.ToArray())
                {
                    if (c.Acc != null && c.Acc.Name == account)
                    {
                        if (ack == (int)CLanguage.ELanguageId.ERR_LOGIN_BLOCK_DEVICE) Players[c.Acc].Blocked = true;
                        c.Send((int)CRootCmdDefine.SERVER_DISCONNECT, new PRT_DISCONNECT_ARG { Ack = ack });
                        c.Close();
                    }
                }
            }
        }

        // The connection is dropped without a word: the client reconnects and logs in again.
        public void Drop(string account)
        {
            lock (this)
            {
                foreach (var c in _conns.ToArray()) if (c.Acc != null && c.Acc.Name == account) c.Close();
            }
        }
    }

    public class GameConn
    {
        readonly GameServer _server;
        readonly TcpClient _client;
        readonly NetworkStream _stream;
        readonly PacketCollectorType1 _collector = new PacketCollectorType1();
        readonly Dictionary<int, Action<RecvData>> _handlers = new Dictionary<int, Action<RecvData>>();
        public Account Acc;
        Player _p;
        internal Player Player { get { return _p; } }

        public GameConn(GameServer server, TcpClient client)
        {
            _server = server;
            _client = client;
            _stream = client.GetStream();
            _handlers[(int)CRootCmdDefine.LOGIN] = OnLogin;
            _handlers[(int)CRootCmdDefine.GET_GAME_INFO] = OnGetGameInfo;
            _handlers[(int)CRootCmdDefine.GET_INVITE_CODE] = OnGetInviteCode;
            _handlers[(int)CRootCmdDefine.USE_INVITE_CODE] = OnUseInviteCode;
            _handlers[(int)CRootCmdDefine.CLIENT_LOG] = r => Log("client log: " + r.readProtoBuf<CMD_CLIENT_LOG_ARG>()?.message);
            _handlers[(int)CRootCmdDefine.IAP] = OnIAP;
            _handlers[(int)ClientCmdDefine.CheckAlive] = r => Send((int)ClientCmdDefine.CheckAliveRet);
            _handlers[(int)GameCmdDefine.SPIN1] = OnSpin;
            _handlers[(int)GameCmdDefine.CHANGE_BET] = OnChangeBet;
            _handlers[(int)GameCmdDefine.CHANGE_MACHINE] = r => ChangeMachine(r.readProtoBuf<CMD_CHANGE_MACHINE_ARG>()?.MachineIndex ?? -1);
            _handlers[(int)GameCmdDefine.CHANGE_NAME] = OnChangeName;
            _handlers[(int)GameCmdDefine.GET_LEADERBOARD] = OnGetLeaderboard;
            _handlers[(int)GMCmdDefine.WATERPOS_DATA] = OnWaterPos;
            _handlers[(int)GMCmdDefine.GM_GET_ODDS_PATTERN] = OnGMGetOddsPattern;
            _handlers[(int)GameCmdDefine.GET_BONUS] = OnGetBonus;
            _handlers[(int)GameCmdDefine.REQ_RESULT_ANNO_ID] = OnReqResultAnno;
            _handlers[(int)CLIENT_NET_COMMAND.CMD_GET_DAILY_BONUS] = OnGetDailyBonus;
            _handlers[(int)CLIENT_NET_COMMAND.CMD_REQ_EVENT_SERVER_EVNT] = OnEventServerEvent;
            _handlers[(int)protocolMap.CMD.KEEP_REQ] = OnKeep;
            _handlers[(int)CMD_HALL_BASE.HS_CMD_GET_OPEN_HISTORY] = OnGetOpenHistory;
            _handlers[(int)CMD.IAP_REQ] = OnReqIAP;
        }

        public void Run()
        {
            byte[] buf = new byte[64 * 1024];
            try
            {
                int n;
                while ((n = _stream.Read(buf, 0, buf.Length)) > 0 && _collector.OnDataReceived(buf, n))
                {
                    WellaviaPacketBase pkt;
                    while ((pkt = _collector.GetReceivedPacket()) != null)
                    {
                        byte[] data = pkt.PacketData;
                        var recv = new RecvData(ref data, data.Length);
                        Action<RecvData> handler;
                        lock (_server)
                        {
                            // Messages queued by the client before it logged in are ignored.
                            if (_handlers.TryGetValue(recv.Cmd, out handler) && (_p != null || recv.Cmd == (int)CRootCmdDefine.LOGIN))
                                handler(recv);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is System.IO.IOException || e is ObjectDisposedException)) Console.WriteLine("game: " + e);
            }
            Close();
        }

        public void Close()
        {
            _client.Close();
            _server.Closed(this);
        }

        public void Send(int cmd, ProtoBuf.IExtensible msg = null)
        {
            var sd = new SendData(cmd, msg);
            _collector.SendPacket(sd.RawData(), sd.RawDataSize());
            byte[] raw = _collector.ProcessSendPacketDataRaw();
            try { _stream.Write(raw, 0, raw.Length); }
            catch (Exception) { }
        }

        void Log(string text)
        {
            Console.WriteLine("game " + Acc.Name + " " + text);
        }

        void OnLogin(RecvData recv)
        {
            var args = recv.readProtoBuf<CMD_LOGIN_ARGS>();
            Acc = null;
            foreach (var a in _server.Accounts.Values) if (args != null && a.Token == args.AccessToken) Acc = a;
            if (Acc == null || _server.Players[Acc].Blocked)
            {
                Send((int)CRootCmdDefine.LOGIN, new PRT_LOGIN_ARGS { ack = Acc == null ? GameServer.ERR_LOGIN : (int)CLanguage.ELanguageId.ERR_LOGIN_BLOCK_DEVICE });
                Console.WriteLine("game login refused: " + (Acc == null ? "unknown token" : Acc.Name + " is blocked"));
                if (Acc != null) Close(); // a blocked account's connection is closed: the client goes to the title
                Acc = null;
                return;
            }
            _p = _server.Players[Acc];
            // a seat someone online took or keeps meanwhile (a new player's is machine 0): the first free one, else the lobby
            if (_p.RoomID == GameServer.ROOM && _p.MachineIndex >= 0 && !_server.Free(_p.MachineIndex, _p))
                _p.MachineIndex = Enumerable.Range(0, GameServer.MACHINE_COUNT).Where(i => _server.Free(i, _p)).DefaultIfEmpty(-1).First();
            Console.WriteLine("game login " + Acc.Name + (args.InitLogin ? "" : " (reconnect)"));
            if (!string.IsNullOrEmpty(args.UserName) && _p.Name == Acc.Name) _p.Name = args.UserName;
            var login = new PRT_LOGIN_ARGS { ack = 0, Type = (int)Acc.Type };
            if (Acc.Type != EAccountTypeEnum.ATE_GUEST) login.platforms.Add(new PRT_LOGIN_ARGS.Platform { type = (int)Acc.Type, identifier = Acc.Name });
            Send((int)CRootCmdDefine.LOGIN, login);
            SendPlayerData();
            Send((int)GameCmdDefine.RENAME_INFO, new PRT_RENAME_INFO_ARG { Count = _p.RenameCount, Name = _p.Name });
            SendTimeReward();
            if (args.InitLogin)
            {
                if (_p.DailyLeft > 0)
                    Send((int)GameCmdDefine.UPDATE_DAILY_BONUS, DailyBonus(-1));
                if (!_p.EventTaken) Send((int)GameCmdDefine.EVENT_DATA, EventData());
            }
            if (DateTime.Now < _p.SuperSaleEnd || DateTime.Now < _p.EventSaleEnd) SendSale(false, false);
            Send((int)GameCmdDefine.UPDATE_JACK_POT, new PRT_UPDATE_JACK_POT_ARG { BigJP = _server.BigJP, SmallJP = _server.SmallJP });
            if (_p.MachineIndex >= 0) SendFever(_p.BetIndex);
            Send((int)ClientCmdDefine.PING, new PRT_PING_ARG { VV = 1 });
            // As the game server took its time: the client hides its title (which clears OnEnterGameGot) a second
            // after it connects, and only then waits for ENTER_GAME.
            System.Threading.Tasks.Task.Delay(GameServer.ENTER_GAME_DELAY_MS).ContinueWith(t => { lock (_server) Send((int)CRootCmdDefine.ENTER_GAME); });
        }

        void OnGetGameInfo(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_GET_GAME_INFO_ARG>();
            Send((int)CRootCmdDefine.GET_GAME_INFO, new PRT_GAME_INFO_ARG { Version = GameServer.GAME_INFO_VERSION });
            Log("game info: client version " + (arg != null ? arg.Version : 0) + ", server version " + GameServer.GAME_INFO_VERSION);
        }

        int Level { get { return _server.GDM.GetLevelByExp(_p.Exp); } }
        int VipLevel { get { return _server.GDM.GetVipLevelByExp(_p.VipPoint); } }
        bool IsGM { get { return (_p.Flag & (uint)EPlayerDefinedFlag.PDF_IS_GM) != 0; } }

        void SendPlayerData()
        {
            var gdm = _server.GDM;
            Send((int)GameCmdDefine.PLAYER_DATA, new PRT_PLAYER_DATA_ARG
            {
                Money = _p.Money, Name = _p.Name, Flag = _p.Flag,
                Level = (uint)Level, Exp = _p.Exp, ExpBottom = gdm.GetExpBottom(_p.Exp), ExpTop = gdm.GetExpTop(_p.Exp),
                VipLevel = VipLevel, VipPoint = _p.VipPoint, VipPointBottom = gdm.GetVipExpBottom(_p.VipPoint), VipPointTop = gdm.GetVipExpTop(_p.VipPoint),
                RoomID = _p.RoomID, MachineIndex = _p.MachineIndex,
                KeepRoomID = _p.KeepRoomID, KeepMachineIndex = _p.KeepMachineIndex, KeepDateTime = _p.KeepDateTime,
            });
        }

        void SendTimeReward()
        {
            int remain = Math.Max(0, (int)Math.Ceiling((_p.NextTimeReward - DateTime.Now).TotalSeconds));
            Send((int)GameCmdDefine.UPDATE_TIME_REWARD, new PRT_UPDATE_TIME_REWARD_ARG { RemainTime = remain, Interval = GameServer.TIME_REWARD_INTERVAL });
        }

        PRT_UPDATE_DAILY_BONUS_ARG DailyBonus(int index)
        {
            var ret = new PRT_UPDATE_DAILY_BONUS_ARG { ContinueDays = _p.ContinueDays, BonusNum = 3, BonusLeft = _p.DailyLeft, Factor = 1, Index = index };
            foreach (int r in _p.DailyRewards) { ret.Rewards.Add(r); ret.DailyBonus += r; }
            return ret;
        }

        PRT_EVENT_DATA_ARG EventData()
        {
            var btnGet = new CBtnDefine { Title = "領取" };
            btnGet.ExtValues.Add(new CExtValue { key = "action", value = "server event" });
            btnGet.ExtValues.Add(new CExtValue { key = "eventName", value = "login_gift" });
            var btnExit = new CBtnDefine { Title = "關閉" };
            btnExit.ExtValues.Add(new CExtValue { key = "action", value = "exit" });
            btnExit.ExtValues.Add(new CExtValue { key = "x", value = "200" });
            var ev = new CEventDefine { ID = 1, Open = true, ClientDef = new CClientDefine { PicBG = "event1.png" } };
            ev.ClientDef.BtnDefines.Add(btnGet);
            ev.ClientDef.BtnDefines.Add(btnExit);
            var ret = new PRT_EVENT_DATA_ARG();
            ret.EventDatas.Add(ev);
            return ret;
        }

        void OnSpin(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_SPIN1_ARG>();
            int bet = arg != null ? arg.Bet : 0, seat = _p.MachineIndex;
            int maxBet = Math.Min(Proj1Define.MAX_BET_INDEX, _server.GDM.GetLevelData(Level).maxBetIndex);
            ulong lineBet = (ulong)Proj1Define.BET_MONEY[Math.Clamp(bet, 0, maxBet)];
            if (seat < 0 || bet < 0 || bet > maxBet || _p.Money < lineBet * 8)
            {
                Send((int)GameCmdDefine.SPIN1_ERROR_RESULT, new PRT_SPIN1_ERROR_RESULT_ARG { result = 1 });
                Log("spin refused: bet " + bet + ", machine " + seat + ", money " + _p.Money);
                return;
            }
            var s = _server;
            bool typed = s.NextEffType >= 0;
            int mode = s.FeverMode[seat, bet];
            int type = typed ? s.NextEffType : mode > 0 ? 3 + mode : 0, joker = typed ? s.NextJokerPos : -1;
            ulong rawID = s.NextRawID != 0 ? s.NextRawID : s.Draw(type, joker, !typed && mode > 0);
            s.NextRawID = 0;
            s.NextEffType = s.NextJokerPos = -1;
            CExtraInfo x;
            CPatternData board = s.Board(rawID, out x);
            if (typed && !s.Fits(board, x, type, joker)) Log("warning: board " + rawID.ToString("D9") + " does not fit effect " + type);
            ulong win = (ulong)(board.Odds * lineBet);
            int ext = 0;
            if (type >= 1 && type <= 3)
            {
                // a fever gauge step; the full gauge starts that fever's mode
                ext = s.Fever[seat, bet, type - 1] + 1;
                s.Fever[seat, bet, type - 1] = ext % GameServer.FEVER_STEPS;
                if (ext == GameServer.FEVER_STEPS) s.FeverMode[seat, bet] = type;
            }
            else if (type >= 4 && type <= 6 && board.Odds == 0) s.FeverMode[seat, bet] = 0;
            else if (type == 8) { win += s.SmallJP; s.SmallJP = 0; }
            else if (type == 9) { win += s.BigJP; s.BigJP = 0; }
            _p.Money = _p.Money - lineBet * 8 + win;
            _p.LastWin = win;
            _p.BigWin = Math.Max(_p.BigWin, win);
            if (_p.WinDay != DateTime.Today) { _p.WinDay = DateTime.Today; _p.DayWin = 0; }
            _p.DayWin += win;
            int shown = type == 0 && x.HitAllRule ? 7 : type;
            if (win > 0 || shown > 0)
            {
                bool seven = Enumerable.Range(0, 8).Any(l => x.HitLineRule[l] && board.BlockData[PatternOddsRuleFruit.FRUIT_LINE_DEFINE[l, 0]] <= PatternOddsRuleFruit.ELEM_SEVEN2);
                _p.History.Add(new OpenHistoryData
                {
                    DataID = _p.History.Count + 1, Type = type == 9 ? (int)jackpot_type.JTYPE_BIG : type == 8 ? (int)jackpot_type.JTYPE_SMALL : 0,
                    ExtType = shown >= 1 && shown <= 7 ? shown : seven ? 9 : 8, Name = _p.Name, MachineID = seat,
                    OpenMoney = win, OpenTime = DateTime.Now.ToBinary(), RawID = rawID,
                });
            }
            uint anno = win >= lineBet * 100 || type >= 8 ? (uint)GameServer.ANNO_BIG_WIN : 0;
            Send((int)GameCmdDefine.SPIN1, new PRT_SPIN1_ARG { RewardMoney = win, RawID = rawID, RewardEffType = type, RewardEffExtValue = ext, JokerPos = joker, ResultAnnoID = anno });
            if (type >= 1 && type <= 3) SendFever(bet);
            if (type >= 8) s.SendJackPots();
            SendPlayerData();
            Log("spin bet " + bet + " machine " + seat + " board " + rawID.ToString("D9") + " effect " + type + " odds " + board.Odds + " win " + win);
        }

        void SendFever(int bet)
        {
            int m = _p.MachineIndex;
            Send((int)GameCmdDefine.UPDATE_FEVER_LEVEL, new PRT_FEVER_LEVEL_ARG { Fever1 = _server.Fever[m, bet, 0], Fever2 = _server.Fever[m, bet, 1], Fever3 = _server.Fever[m, bet, 2] });
        }

        void OnChangeBet(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_CHANGE_BET_ARG>();
            _p.BetIndex = Math.Clamp(arg != null ? arg.Bet : 0, 0, Proj1Define.MAX_BET_INDEX);
            Send((int)GameCmdDefine.MACHINE_LIST_DATA, _server.MachineList(_p.BetIndex));
            if (_p.MachineIndex >= 0) SendFever(_p.BetIndex);
            Log("bet " + _p.BetIndex);
        }

        // A machine of the room (a free one seats the player, a taken one makes them wait for it); -1 or another
        // index goes back to the lobby.
        internal void ChangeMachine(int index)
        {
            int left = _p.RoomID == GameServer.ROOM ? _p.MachineIndex : -1;
            bool inRoom = index >= 0 && index < GameServer.MACHINE_COUNT;
            bool free = inRoom && _server.Free(index, _p);
            _p.RoomID = inRoom ? GameServer.ROOM : 0;
            _p.MachineIndex = free ? index : -1;
            _p.Wanted = inRoom && !free ? index : -1;
            Send((int)GameCmdDefine.UPDATE_LOC, new PRT_UPDATE_LOC_ARG { RoomID = _p.RoomID, MachineIndex = _p.MachineIndex });
            if (!inRoom) Send((int)GameCmdDefine.MACHINE_LIST_DATA, _server.MachineList(_p.BetIndex));
            if (free) SendFever(_p.BetIndex);
            Log("machine " + index + (free ? " taken" : inRoom ? " waited for" : ": the lobby"));
            if (left >= 0 && left != _p.MachineIndex) _server.Freed(left);
        }

        void OnGetBonus(RecvData recv)
        {
            if (DateTime.Now >= _p.NextTimeReward)
            {
                _p.NextTimeReward = DateTime.Now.AddSeconds(GameServer.TIME_REWARD_INTERVAL);
                GiveBonus(BonusType.BONUS_FREE, GameServer.TIME_REWARD_MONEY);
            }
            SendTimeReward();
        }

        internal void GiveBonus(BonusType type, int money)
        {
            _p.Money += (ulong)money;
            Send((int)GameCmdDefine.GET_BONUS, new PRT_GET_BONUS_ARG { Type = type, Money = money });
            SendPlayerData();
            Log("bonus " + (int)type + " " + money);
        }

        void OnReqResultAnno(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_REQ_RESULT_ANNO_ID_ARG>();
            var anno = new PRT_ANNO_MSG_ARG { MsgType = 0, MsgID = arg != null ? (int)arg.AnnoID : 0 };
            anno.Params.Add(_p.Name);
            anno.Params.Add(_p.LastWin.ToString());
            Send((int)GameCmdDefine.ANNO_MSG, anno);
        }

        void OnGetDailyBonus(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_GET_DAILY_BONUS_ARG>();
            int index = arg != null ? arg.Index : 0;
            if (_p.DailyLeft <= 0 || index < 0 || index >= _p.DailyRewards.Length || _p.DailyRewards[index] != 0) return;
            _p.DailyRewards[index] = 100 * _server.Rand.Next(1, 11);
            _p.Money += (ulong)_p.DailyRewards[index];
            if (--_p.DailyLeft == 0)
            {
                // the last gift: the ones not chosen are shown too (they are not paid)
                var ret = DailyBonus(index);
                for (int i = 0; i < ret.Rewards.Count; i++) if (ret.Rewards[i] == 0) ret.Rewards[i] = 100 * _server.Rand.Next(1, 11);
                Send((int)GameCmdDefine.UPDATE_DAILY_BONUS, ret);
            }
            else Send((int)GameCmdDefine.UPDATE_DAILY_BONUS, DailyBonus(index));
            SendPlayerData();
        }

        void OnEventServerEvent(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_REQ_EVENT_SERVER_EVNT_ARG>();
            if (arg == null || arg.EventName != "login_gift" || _p.EventTaken) return;
            _p.EventTaken = true;
            GiveBonus(BonusType.BONUS_EVENT, GameServer.EVENT_MONEY);
        }

        void OnKeep(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_REQ_KEEP_ARG>();
            int hours = arg != null ? arg.Hours : 0;
            ulong cost = (ulong)(hours * GameServer.KEEP_HOUR_COST);
            if (_p.MachineIndex < 0 || _p.Money < cost) return;
            _p.Money -= cost;
            _p.KeepRoomID = _p.RoomID;
            _p.KeepMachineIndex = _p.MachineIndex;
            _p.KeepDateTime = DateTimeOffset.Now.AddMinutes(hours * 60 + (_server.GDM.GetVipLevelData(VipLevel)?.keepTimeBonus ?? 0)).ToUnixTimeSeconds(); // as KeepWnd shows it
            SendPlayerData();
        }

        // The player's spins that won or carried an effect, on the game tab (TABLE_GAME_HISTORY).
        void OnGetOpenHistory(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_GET_OPEN_HISTORY_ARG>();
            int type = arg != null ? arg.Type : 0;
            var ret = new protocolMap.PRT_OPEN_HISTORY_ARG { Type = type };
            foreach (var h in _p.History) if (type == (int)OPEN_HISTORY_TYPE.TABLE_GAME_HISTORY && h.DataID > (arg != null ? arg.LastID : 0)) ret.OHDatas.Add(h);
            Send((int)CMD_HALL_BASE.HS_CMD_GET_OPEN_HISTORY, ret);
            Log("open history " + type + ": " + ret.OHDatas.Count + " records");
        }

        void OnReqIAP(RecvData recv)
        {
            var ret = new PRT_REQ_IAP_ARG { Type = IAPType.COIN, Banner = "iap_banner.png" };
            foreach (string id in GameServer.PRODUCTS.Where(id => id.StartsWith("coin")))
            {
                var item = GameServer.Product(id);
                item.Sale = InSale(item.Id);
                ret.Items.Add(item);
            }
            Send((int)CMD.IAP_REQ, ret);
        }

        bool InSale(string id)
        {
            return (DateTime.Now < _p.SuperSaleEnd && _p.SuperSaleItems.Contains(id)) || (DateTime.Now < _p.EventSaleEnd && _p.EventSaleItems.Contains(id));
        }

        void SendSale(bool superNow, bool eventNow)
        {
            var ret = new PRT_UPDATE_IAP_SALE_ARG
            {
                SuperSaleRemainTime = Math.Max(0, (int)(_p.SuperSaleEnd - DateTime.Now).TotalSeconds), SuperSaleBanner = "supersale.png", SuperSaleNow = superNow,
                EventSaleRemainTime = Math.Max(0, (int)(_p.EventSaleEnd - DateTime.Now).TotalSeconds), EventSaleBanner = "eventsale.png", EventSaleNow = eventNow,
                EventSaleNum = _p.EventSaleItems.Count(id => !_p.Bought.Contains(id)),
            };
            ret.SuperSaleItems.AddRange(_p.SuperSaleItems);
            ret.SuperSaleBoughtItems.AddRange(_p.Bought);
            ret.EventSaleItems.AddRange(_p.EventSaleItems);
            Send((int)GameCmdDefine.UPDATE_IAP_SALE, ret);
        }

        // A receipt counts only if the store says it was paid; otherwise nothing is credited. The action is echoed
        // (the client sends PURCHASE = SALE); the coins are the total the store window shows, with the VIP bonus.
        void OnIAP(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_IAP_ARG>();
            if (arg == null) return;
            var item = GameServer.Product(arg.ProductId);
            if (!StorePlugin.Verify(arg.Data, arg.Signature) || item == null)
            {
                Send((int)CRootCmdDefine.IAP, new PRT_IAP_ARG { Ack = GameServer.ERR_UNKNOWN, Action = arg.Action, ProductId = arg.ProductId, OrderId = arg.OrderId });
                Send((int)CRootCmdDefine.IAP_CONFIRM, new PRT_IAP_CONFIRM_ARG { Ack = GameServer.ERR_UNKNOWN, Action = arg.Action, OrderId = arg.OrderId });
                Log("purchase " + arg.ProductId + " refused");
                return;
            }
            if (!_server.Orders.Add(arg.OrderId))
            {
                var ack = arg.Action == IAPAction.COIN ? CLanguage.ELanguageId.ERR_VERIFY_ORDER_PROCESSED : CLanguage.ELanguageId.ERR_VERIFY_ORDER_UPDATE_SALE;
                Send((int)CRootCmdDefine.IAP_CONFIRM, new PRT_IAP_CONFIRM_ARG { Ack = (int)ack, Action = arg.Action, OrderId = arg.OrderId });
                Log("purchase " + arg.OrderId + " credited before");
                return;
            }
            long points = new IAP.IAPItem { Amount = item.Amount, Free = item.Free }.GetTotal(_server.GDM.GetVipLevelData(VipLevel).topUpBonus);
            _p.Money += (ulong)points;
            Send((int)CRootCmdDefine.IAP, new PRT_IAP_ARG { Ack = 0, Action = arg.Action, ProductId = arg.ProductId, Points = points, OrderId = arg.OrderId });
            Send((int)CRootCmdDefine.IAP_CONFIRM, new PRT_IAP_CONFIRM_ARG { Ack = 0, Action = arg.Action, OrderId = arg.OrderId });
            Log("purchase " + arg.ProductId + " +" + points);
            if (InSale(item.Id))
            {
                _p.Bought.Add(item.Id);
                SendSale(false, false);
            }
            AddVp(item.Vp);
        }

        void OnGetInviteCode(RecvData recv)
        {
            Send((int)CRootCmdDefine.GET_INVITE_CODE, new PRT_GET_INVITE_CODE_ARG
            {
                Ack = 0, Type = (uint)EInviteCodeType.MINE, Code = Acc.Name, CodeStat = (uint)_server.Players.Values.Count(p => p.UsedCode == Acc.Name),
                CodeMax = GameServer.INVITE_CODE_MAX, RewardStat = _p.UsedCode != null, OwnerReward = GameServer.INVITE_MONEY, ShareReward = GameServer.INVITE_MONEY,
            });
            Log("invite code " + Acc.Name);
        }

        // A player's code (its account name) pays the player and its owner, once per player.
        void OnUseInviteCode(RecvData recv)
        {
            string code = recv.readProtoBuf<CMD_USE_INVITE_CODE_ARG>()?.Code ?? string.Empty;
            Account owner;
            _server.Accounts.TryGetValue(code, out owner);
            int ack = owner == null ? GameServer.ERR_NO_CODE : owner == Acc ? GameServer.ERR_OWN_CODE : _p.UsedCode != null ? GameServer.ERR_CODE_USED : 0;
            Send((int)CRootCmdDefine.USE_INVITE_CODE, new PRT_USE_INVITE_CODE_ARG { Ack = ack, Type = (uint)EInviteCodeType.MINE });
            Log("use invite code " + code + (ack == 0 ? "" : " refused: " + ack));
            if (ack != 0) return;
            _p.UsedCode = code;
            GiveBonus(BonusType.BONUS_INVITE, GameServer.INVITE_MONEY);
            if (_server.Conn(code) != null) _server.Conn(code).GiveBonus(BonusType.BONUS_INVITE, GameServer.INVITE_MONEY);
            else _server.Players[owner].Money += GameServer.INVITE_MONEY;
        }

        void OnChangeName(RecvData recv)
        {
            string name = recv.readProtoBuf<CMD_CHANGE_NAME_ARG>()?.Name;
            char invalid;
            bool ok = PlayerNameValidator.Validate(name, out invalid) && _p.RenameCount > 0;
            Send((int)GameCmdDefine.CHANGE_NAME, new PRT_CHANGE_NAME_ARG { Ack = ok ? 0 : GameServer.ERR_UNKNOWN, InvalidChar = invalid == '\0' ? string.Empty : invalid.ToString() });
            Log("rename to " + name + (ok ? "" : " refused"));
            if (!ok) return;
            _p.Name = name;
            _p.RenameCount--;
            Send((int)GameCmdDefine.RENAME_INFO, new PRT_RENAME_INFO_ARG { Count = _p.RenameCount, Name = _p.Name });
            SendPlayerData();
        }

        // The four boards over every player, each followed by the player's own rank on it.
        void OnGetLeaderboard(RecvData recv)
        {
            var friends = _server.Players.Where(kv => kv.Value == _p || kv.Value.UsedCode == Acc.Name || kv.Key.Name == _p.UsedCode).Select(kv => kv.Value);
            SendBoard(LeaderBoardType.LB_TOP_WINNER, _server.Players.Values, p => (long)p.BigWin, 0);
            SendBoard(LeaderBoardType.LB_THE_RICHEST, _server.Players.Values, p => (long)p.Money, 0);
            SendBoard(LeaderBoardType.LB_FRIEND, friends, p => (long)p.Money, 0);
            SendBoard(LeaderBoardType.LB_DAY_CHART, _server.Players.Values, p => p.WinDay == DateTime.Today ? (long)p.DayWin : 0,
                (uint)(DateTime.Today.AddDays(1) - DateTime.Now).TotalSeconds);
            Log("leaderboards");
        }

        void SendBoard(LeaderBoardType type, IEnumerable<Player> players, Func<Player, long> score, uint remainTime)
        {
            List<Player> ranked = players.OrderByDescending(score).ToList();
            Func<Player, LeaderBoardItem> item = p => new LeaderBoardItem { Level = _server.GDM.GetLevelByExp(p.Exp), Name = p.Name, Score = score(p) };
            var board = new PRT_GET_LEADERBOARD_ARG { Type = type, RemainTime = remainTime };
            board.Items.AddRange(ranked.Take(GameServer.LEADERBOARD_SIZE).Select(item));
            Send((int)GameCmdDefine.GET_LEADERBOARD, board);
            Send((int)GameCmdDefine.MY_RANK, new PRT_MY_RANK_ARG { Type = type, Rank = (uint)(ranked.IndexOf(_p) + 1), Data = item(_p) });
        }

        // GM requests: the counters of the bet asked, and the next spin's board (drawn now if none is set).
        void OnWaterPos(RecvData recv)
        {
            if (!IsGM) return;
            int money = recv.readProtoBuf<CMD_REQ_WATERPOS_DATA_ARG>()?.BetMoney ?? 0;
            int bet = Math.Max(0, Array.IndexOf(Proj1Define.BET_MONEY, money));
            var ret = new PRT_WATERPOS_DATA_ARG { Bet = money };
            ret.WaterPosDatas.Add(new CWaterPosData { Name = "BigJP", CurPos = _server.BigJP });
            ret.WaterPosDatas.Add(new CWaterPosData { Name = "SmallJP", CurPos = _server.SmallJP });
            for (int k = 0; k < 3 && _p.MachineIndex >= 0; k++)
                ret.WaterPosDatas.Add(new CWaterPosData { Name = "Fever" + (k + 1), CurPos = _server.Fever[_p.MachineIndex, bet, k], OpenPos = GameServer.FEVER_STEPS });
            Send((int)GMCmdDefine.WATERPOS_DATA, ret);
            Log("water positions of bet " + money);
        }

        void OnGMGetOddsPattern(RecvData recv)
        {
            if (!IsGM) return;
            if (_server.NextRawID == 0) _server.NextRawID = _server.Draw(Math.Max(0, _server.NextEffType), _server.NextJokerPos, false);
            Send((int)GMCmdDefine.GM_GET_ODDS_PATTERN, new PRT_GM_GET_ODDS_PATTERN_ARG { RawID = _server.NextRawID });
            Log("next board " + _server.NextRawID.ToString("D9"));
        }

        // Experience and VIP points: the levels follow from level.xml / viplevel.xml, each level reached pays its bonus.
        void AddExp(ulong n)
        {
            int from = Level;
            _p.Exp += n;
            for (int l = from + 1; l <= Level; l++) _p.Money += (ulong)_server.GDM.GetLevelData(l).levelUpBonusMoney;
            if (Level > from) Send((int)GameCmdDefine.LEVEL_UP, new PRT_LEVEL_UP_ARG { Level = Level });
            SendPlayerData();
            Log("exp " + _p.Exp + ", level " + Level);
        }

        void AddVp(int n)
        {
            int from = VipLevel;
            _p.VipPoint += n;
            for (int l = from + 1; l <= VipLevel; l++) _p.Money += (ulong)_server.GDM.GetVipLevelData(l).levelUpBonusMoney;
            if (VipLevel > from) Send((int)GameCmdDefine.VIP_LEVEL_UP, new PRT_VIP_LEVEL_UP_ARG { Level = VipLevel });
            SendPlayerData();
            Log("vip points " + _p.VipPoint + ", vip level " + VipLevel);
        }

        // A typed command for this player (see GameServer.cs).
        internal void Typed(string[] w)
        {
            switch (w[0])
            {
                case "exp": AddExp(ulong.Parse(w[2])); break;
                case "vp": AddVp(int.Parse(w[2])); break;
                case "gm":
                    _p.Flag |= (uint)EPlayerDefinedFlag.PDF_IS_GM;
                    SendPlayerData();
                    float[] r = w.Skip(2).Select(float.Parse).Concat(new float[7]).ToArray();
                    Send((int)GMCmdDefine.GM_UPDATE_WORLD_FILL_RATE, new PRT_GM_UPDATE_WORLD_FILL_RATE_ARG
                    {
                        rate = r[0], rateBigJP = r[1], rateSmallJP = r[2], rateByBet = r[3], rateFever = r[4], rateMachine = r[5], ratePersonal = r[6],
                    });
                    Log("is a GM");
                    break;
                case "bonus": GiveBonus((BonusType)int.Parse(w[2]), int.Parse(w[3])); break;
                case "sale":
                    int seconds = int.Parse(w[3]);
                    if (!w.Skip(4).All(StorePlugin.Products.ContainsKey)) { Console.WriteLine("sale items must be store products: " + string.Join(" ", StorePlugin.Products.Keys)); break; }
                    if (w[2] == "super") { _p.SuperSaleEnd = DateTime.Now.AddSeconds(seconds); _p.SuperSaleItems = w.Skip(4).ToList(); }
                    else { _p.EventSaleEnd = DateTime.Now.AddSeconds(seconds); _p.EventSaleItems = w.Skip(4).ToList(); }
                    SendSale(seconds > 0 && w[2] == "super", seconds > 0 && w[2] != "super");
                    Log(w[2] + " sale for " + seconds + " s: " + string.Join(" ", w.Skip(4)));
                    break;
                case "msgbox":
                    var box = new PRT_MSG_BOX_ARG { Ack = int.Parse(w[2]) };
                    if (box.Ack == 0) box.Msg = string.Join(" ", w.Skip(3));
                    else box.Args.AddRange(w.Skip(3));
                    Send((int)CRootCmdDefine.SERVER_MSG_BOX, box);
                    break;
                case "changeserver": Send((int)CRootCmdDefine.CHANGE_SERVER, new PRT_CHANGE_SERVER_ARG { ip = "127.0.0.1", port = _server.TcpPort }); break;
                case "day":
                    _p.ContinueDays++;
                    _p.DailyRewards = new int[_p.DailyRewards.Length];
                    _p.DailyLeft = 3;
                    var daily = DailyBonus(-1);
                    daily.ForceShow = true;
                    Send((int)GameCmdDefine.UPDATE_DAILY_BONUS, daily);
                    Log("day " + _p.ContinueDays);
                    break;
                default: Console.WriteLine("unknown command " + w[0] + " (see GameServer.cs)"); break;
            }
        }
    }
}
