// Stand-in for the game server's side of ClientAgent's conversation: one TCP connection, framed by the
// project's PacketCollectorType1, read with RecvData and answered with SendData and the protocol classes.
using System;
using System.Collections.Generic;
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

    // What the server keeps of a player while it runs.
    public class Player
    {
        public string Name = string.Empty;
        public ulong Money = 100000;
        public ulong LastWin;
        public int BetIndex;
        public int RoomID = 1;
        public int MachineIndex;
        public int KeepRoomID, KeepMachineIndex;
        public double KeepDateTime;
        public DateTime NextTimeReward = DateTime.Now;
        public int[] DailyRewards = new int[9];
        public int DailyLeft = 3;
        public bool EventTaken;
        public readonly List<OpenHistoryData> History = new List<OpenHistoryData>();
        public readonly HashSet<string> UsedCodes = new HashSet<string>();
    }

    public partial class GameServer
    {
        public const int ENTER_GAME_DELAY_MS = 1500;
        public const int TIME_REWARD_INTERVAL = 600;
        public const int TIME_REWARD_MONEY = 1000;
        public const int EVENT_MONEY = 5000;
        public const int INVITE_MONEY = 2000;
        public const int KEEP_HOUR_COST = 3000;
        // GDM string ids sent as acks and announcements (string.xml): unknown error, login expired, a big win.
        public const int ERR_UNKNOWN = 1, ERR_LOGIN = 9, ANNO_BIG_WIN = 30;

        // Set by a test to fix the next spin's pattern (0 = random).
        public ulong NextRawID;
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

        partial void Command(string[] w)
        {
            if (w.Length == 2 && w[0] == "kick") Kick(w[1]);
            if (w.Length == 2 && w[0] == "drop") Drop(w[1]);
        }

        // SERVER_DISCONNECT, then the connection is closed: the client goes back to the title.
        public void Kick(string account)
        {
            lock (this)
            {
                foreach (var c in _conns.ToArray())
                {
                    if (c.Acc != null && c.Acc.Name == account)
                    {
                        c.Send((int)CRootCmdDefine.SERVER_DISCONNECT, new PRT_DISCONNECT_ARG { Ack = GameServer.ERR_UNKNOWN });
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

        public GameConn(GameServer server, TcpClient client)
        {
            _server = server;
            _client = client;
            _stream = client.GetStream();
            _handlers[(int)CRootCmdDefine.LOGIN] = OnLogin;
            _handlers[(int)CRootCmdDefine.GET_GAME_INFO] = OnGetGameInfo;
            _handlers[(int)CRootCmdDefine.USE_INVITE_CODE] = OnUseInviteCode;
            _handlers[(int)CRootCmdDefine.IAP] = OnIAP;
            _handlers[(int)ClientCmdDefine.CheckAlive] = r => Send((int)ClientCmdDefine.CheckAliveRet);
            _handlers[(int)GameCmdDefine.SPIN1] = OnSpin;
            _handlers[(int)GameCmdDefine.CHANGE_BET] = OnChangeBet;
            _handlers[(int)GameCmdDefine.CHANGE_MACHINE] = OnChangeMachine;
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
                    while ((pkt = _collector.GetReceviedPacket()) != null)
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

        void OnLogin(RecvData recv)
        {
            var args = recv.readProtoBuf<CMD_LOGIN_ARGS>();
            Acc = null;
            foreach (var a in _server.Accounts.Values) if (args != null && a.Token == args.AccessToken) Acc = a;
            if (Acc == null)
            {
                Send((int)CRootCmdDefine.LOGIN, new PRT_LOGIN_ARGS { ack = GameServer.ERR_LOGIN });
                return;
            }
            _p = _server.Players[Acc];
            Console.WriteLine("game login " + Acc.Name + (args.InitLogin ? "" : " (reconnect)"));
            if (!string.IsNullOrEmpty(args.UserName) && _p.Name == Acc.Name) _p.Name = args.UserName;
            var login = new PRT_LOGIN_ARGS { ack = 0, Type = (int)Acc.Type };
            if (Acc.Type != EAccountTypeEnum.ATE_GUEST) login.platforms.Add(new PRT_LOGIN_ARGS.Platform { type = (int)Acc.Type, identifier = Acc.Name });
            Send((int)CRootCmdDefine.LOGIN, login);
            SendPlayerData();
            SendTimeReward();
            if (args.InitLogin)
            {
                if (_p.DailyLeft > 0)
                    Send((int)GameCmdDefine.UPDATE_DAILY_BONUS, DailyBonus(-1));
                if (!_p.EventTaken) Send((int)GameCmdDefine.EVENT_DATA, EventData());
            }
            Send((int)GameCmdDefine.UPDATE_JACK_POT, new PRT_UPDATE_JACK_POT_ARG { BigJP = 5000000, SmallJP = 500000 });
            Send((int)GameCmdDefine.UPDATE_FEVER_LEVEL, new PRT_FEVER_LEVEL_ARG { Fever1 = 1, Fever2 = 1, Fever3 = 1 });
            Send((int)ClientCmdDefine.PING, new PRT_PING_ARG { VV = 1 });
            // As the game server took its time: the client hides its title (which clears OnEnterGameGot) a second
            // after it connects, and only then waits for ENTER_GAME.
            System.Threading.Tasks.Task.Delay(GameServer.ENTER_GAME_DELAY_MS).ContinueWith(t => { lock (_server) Send((int)CRootCmdDefine.ENTER_GAME); });
        }

        void OnGetGameInfo(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_GET_GAME_INFO_ARG>();
            Send((int)CRootCmdDefine.GET_GAME_INFO, new PRT_GAME_INFO_ARG { Version = arg != null ? arg.Version : 0 });
        }

        void SendPlayerData()
        {
            Send((int)GameCmdDefine.PLAYER_DATA, new PRT_PLAYER_DATA_ARG
            {
                Money = _p.Money, Name = _p.Name, Level = 1, Exp = 0, ExpBottom = 0, ExpTop = 1000,
                VipLevel = 0, VipPoint = 0, VipPointBottom = 0, VipPointTop = 100,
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
            var ret = new PRT_UPDATE_DAILY_BONUS_ARG { ContinueDays = 1, BonusNum = 3, BonusLeft = _p.DailyLeft, Factor = 1, Index = index };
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
            int betIndex = Math.Clamp(arg != null ? arg.Bet : 0, 0, Proj1Define.MAX_BET_INDEX);
            ulong lineBet = (ulong)Proj1Define.BET_MONEY[betIndex];
            if (_p.Money < lineBet * 8)
            {
                Send((int)GameCmdDefine.SPIN1_ERROR_RESULT, new PRT_SPIN1_ERROR_RESULT_ARG { result = 1 });
                return;
            }
            ulong rawID = _server.NextRawID != 0 ? _server.NextRawID : (ulong)_server.Rand.NextInt64(1, 1000000000);
            _server.NextRawID = 0;
            var pattern = new CPatternData { RawID = rawID };
            _server.Rule.DataIDToBlockData(rawID, ref pattern.BlockData);
            pattern.Odds = _server.Rule.CalcOdds(pattern, _server.Rule.CreateExtraInfo());
            ulong win = (ulong)(pattern.Odds * lineBet);
            _p.Money = _p.Money - lineBet * 8 + win;
            _p.History.Add(new OpenHistoryData
            {
                DataID = _p.History.Count + 1, Type = 0, ExtType = 1, Name = _p.Name, MachineID = _p.MachineIndex,
                OpenMoney = win, OpenTime = DateTimeOffset.Now.ToUnixTimeSeconds(), RawID = rawID,
            });
            _p.LastWin = win;
            uint anno = win >= lineBet * 100 ? (uint)GameServer.ANNO_BIG_WIN : 0;
            Send((int)GameCmdDefine.SPIN1, new PRT_SPIN1_ARG { RewardMoney = win, RawID = rawID, RewardEffType = 0, JokerPos = -1, ResultAnnoID = anno });
            SendPlayerData();
        }

        void OnChangeBet(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_CHANGE_BET_ARG>();
            _p.BetIndex = arg != null ? arg.Bet : 0;
            var ret = new PRT_MACHINE_LIST_DATA_ARG { betIndex = _p.BetIndex };
            if (_p.MachineIndex >= 0)
            {
                ret.MachineDatas.Add(new PRT_MACHINE_LIST_DATA_ARG.CMachineData
                {
                    Index = _p.MachineIndex,
                    Data1 = new PRT_MACHINE_LIST_DATA_ARG.CMachineData1 { HavePlayer = true },
                    Data3 = new PRT_MACHINE_LIST_DATA_ARG.CMachineData3 { V1 = 1, V2 = 1, V3 = 1 },
                });
            }
            Send((int)GameCmdDefine.MACHINE_LIST_DATA, ret);
        }

        void OnChangeMachine(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_CHANGE_MACHINE_ARG>();
            _p.MachineIndex = arg != null ? arg.MachineIndex : -1;
            Send((int)GameCmdDefine.UPDATE_LOC, new PRT_UPDATE_LOC_ARG { RoomID = _p.RoomID, MachineIndex = _p.MachineIndex });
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

        void GiveBonus(BonusType type, int money)
        {
            _p.Money += (ulong)money;
            Send((int)GameCmdDefine.GET_BONUS, new PRT_GET_BONUS_ARG { Type = type, Money = money });
            SendPlayerData();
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
            _p.KeepDateTime = DateTimeOffset.Now.AddHours(hours).ToUnixTimeSeconds();
            SendPlayerData();
        }

        void OnGetOpenHistory(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_GET_OPEN_HISTORY_ARG>();
            int type = arg != null ? arg.Type : 0;
            var ret = new protocolMap.PRT_OPEN_HISTORY_ARG { Type = type };
            foreach (var h in _p.History) if (h.Type == type && h.DataID > (arg != null ? arg.LastID : 0)) ret.OHDatas.Add(h);
            Send((int)CMD_HALL_BASE.HS_CMD_GET_OPEN_HISTORY, ret);
        }

        void OnReqIAP(RecvData recv)
        {
            var ret = new PRT_REQ_IAP_ARG { Type = IAPType.COIN, Banner = "iap_banner.png" };
            long[] amounts = { 30000, 100000, 200000, 500000, 1200000, 3000000 };
            for (int i = 0; i < amounts.Length; i++)
                ret.Items.Add(new PRT_REQ_IAP_ARG.IAPItem { Id = "coin" + (i + 1), Amount = amounts[i], Free = i * 5, Vp = (i + 1) * 10 });
            Send((int)CMD.IAP_REQ, ret);
        }

        // A receipt counts only if the store says it was paid; otherwise nothing is credited.
        void OnIAP(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_IAP_ARG>();
            if (arg == null) return;
            if (!StorePlugin.Verify(arg.Data, arg.Signature))
            {
                Send((int)CRootCmdDefine.IAP, new PRT_IAP_ARG { Ack = GameServer.ERR_UNKNOWN, Action = arg.Action, ProductId = arg.ProductId, OrderId = arg.OrderId });
                return;
            }
            if (!_server.Orders.Add(arg.OrderId))
            {
                Send((int)CRootCmdDefine.IAP_CONFIRM, new PRT_IAP_CONFIRM_ARG { Ack = (int)CLanguage.ELanguageId.ERR_VERIFY_ORDER_PROCESSED, Action = IAPAction.COIN, OrderId = arg.OrderId });
                return;
            }
            long points = 0;
            int n;
            if (arg.ProductId != null && arg.ProductId.StartsWith("coin") && int.TryParse(arg.ProductId.Substring(4), out n) && n >= 1 && n <= 6)
                points = new long[] { 30000, 100000, 200000, 500000, 1200000, 3000000 }[n - 1];
            _p.Money += (ulong)points;
            Send((int)CRootCmdDefine.IAP, new PRT_IAP_ARG { Ack = 0, Action = IAPAction.COIN, ProductId = arg.ProductId, Points = points, OrderId = arg.OrderId });
            Send((int)CRootCmdDefine.IAP_CONFIRM, new PRT_IAP_CONFIRM_ARG { Ack = 0, Action = IAPAction.COIN, OrderId = arg.OrderId });
            SendPlayerData();
        }

        void OnUseInviteCode(RecvData recv)
        {
            var arg = recv.readProtoBuf<CMD_USE_INVITE_CODE_ARG>();
            if (arg == null || string.IsNullOrEmpty(arg.Code) || !_p.UsedCodes.Add(arg.Code))
            {
                Send((int)CRootCmdDefine.USE_INVITE_CODE, new PRT_USE_INVITE_CODE_ARG { Ack = GameServer.ERR_UNKNOWN });
                return;
            }
            Send((int)CRootCmdDefine.USE_INVITE_CODE, new PRT_USE_INVITE_CODE_ARG { Ack = 0, Type = (uint)EInviteCodeType.MINE });
            GiveBonus(BonusType.BONUS_INVITE, GameServer.INVITE_MONEY);
        }
    }
}
