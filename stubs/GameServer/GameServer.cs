// Stand-in for the game's servers, which are not part of this client: the HTTP account API (RDXAPI),
// the static-content server (ImageLoader) and the TCP game server (ClientAgent's conversation in the
// project's packet format). One console program, bound to 127.0.0.1 only.
// Usage: GameServer [httpPort] [tcpPort]   (defaults: the ports in the client's settings file)
// Typed commands (what the real server decides by its own rules):
//   next <rawID> <effType> [joker]      the next spin's board (0: drawn to fit) and effect (0-9); a joker >= 0
//                                        gives it a joker, whose cell the client picks (none under odds 10)
//   jackpot <big> <small>                the pools, sent to every player
//   exp <account> <n>, vp <account> <n> experience and VIP points added (levels from level.xml, viplevel.xml)
//   gm <account> [rate x7]               the GM flag, then the world fill rates
//   bonus <account> <type> <money>       a GET_BONUS (1 line, 4 clear coin, 5 clear level)
//   sale <account> super|event <seconds> <productId>...   a sale of store products (0 seconds ends it)
//   msgbox <account> <ack> [words]       a server message box (ack 0: the words; n: string n with the words)
//   anno <text>                          a GM announcement to every player
//   changeserver <account>               a move to this same server
//   day <account>                        a new day's daily bonus
//   kick <account> [ack], drop <account>, quit
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;

namespace GameServerStub
{
    public class Account
    {
        public string Name;
        public string Password;
        public string Token;
        public EAccountTypeEnum Type;
        public string Device;
    }

    public partial class GameServer
    {
        public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
        public readonly Dictionary<string, Account> ByDevice = new Dictionary<string, Account>();
        public AccountApi Api;
        public int TcpPort;
        TcpListener _tcp;

        public partial void Command(string line);
        partial void InitPlayer(Account acc);
        partial void Accept(TcpClient client);
        partial void CloseAll();

        public static int Main(string[] args)
        {
            int httpPort, tcpPort;
            DefaultPorts(out httpPort, out tcpPort);
            if (args.Length > 0) httpPort = int.Parse(args[0]);
            if (args.Length > 1) tcpPort = int.Parse(args[1]);
            GameServer server = Start(httpPort, tcpPort);
            Console.WriteLine("GameServer: account API http://127.0.0.1:" + server.Api.Port + "/, game server 127.0.0.1:" + server.TcpPort);
            while (true)
            {
                string line = Console.ReadLine();
                if (line == null) Thread.Sleep(Timeout.Infinite); // no typed input: it runs until it is stopped
                if (line.Trim() == "quit") break;
                server.Command(line);
            }
            server.Stop();
            return 0;
        }

        // The folder holding the client's settings and data files.
        static string RepoDir()
        {
            string dir = AppContext.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, SettingsFile))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        // The ports the client's settings file gives the account API and the game server.
        static void DefaultPorts(out int httpPort, out int tcpPort)
        {
            httpPort = tcpPort = 0;
            string dir = RepoDir();
            if (dir == null) return;
            foreach (XmlElement e in XmlDocument(Path.Combine(dir, SettingsFile)).GetElementsByTagName("define"))
            {
                if (e.GetAttribute("env") != "REAL") continue;
                if (e.GetAttribute("key") == "RDX_API_PATH") httpPort = new Uri(e.GetAttribute("value")).Port;
                if (e.GetAttribute("key") == "RDX_GAME_SERVER_PORT") tcpPort = int.Parse(e.GetAttribute("value"));
            }
        }

        const string SettingsFile = "Game/Resources/data/big5/rdxapidefine.xml";

        // The game's data (level.xml, viplevel.xml, ...) read from the client's data folder.
        class DataHolder : LorleTor.GameDataHolder
        {
            protected override void DoLoadXML(XmlDocument xmlDoc, string fileName) { xmlDoc.Load(Path.Combine(RepoDir(), Path.GetDirectoryName(SettingsFile), fileName)); }
        }

        class Data : LorleTor.GameDataManager
        {
            protected override LorleTor.GameDataHolder CreateGameDataHolder() { return new DataHolder(); }
        }

        public readonly LorleTor.GameDataManager GDM = LoadData();

        static LorleTor.GameDataManager LoadData()
        {
            var gdm = new Data();
            gdm.Init();
            while (!gdm.ProcessLoading()) { }
            return gdm;
        }

        static XmlDocument XmlDocument(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            return doc;
        }

        public static GameServer Start(int httpPort, int tcpPort)
        {
            var server = new GameServer();
            if (httpPort == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                httpPort = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            server._tcp = new TcpListener(IPAddress.Loopback, tcpPort);
            server._tcp.Start();
            server.TcpPort = ((IPEndPoint)server._tcp.LocalEndpoint).Port;
            server.Api = new AccountApi(server, httpPort);
            new Thread(server.AcceptLoop) { IsBackground = true, Name = "GameServer" }.Start();
            return server;
        }

        public void Stop()
        {
            Api.Stop();
            _tcp.Stop();
            lock (this) CloseAll();
        }

        public Account NewAccount(string name, string password, EAccountTypeEnum type)
        {
            var acc = new Account { Name = name, Password = password, Type = type };
            InitPlayer(acc);
            Accounts[name] = acc;
            return acc;
        }

        void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = _tcp.AcceptTcpClient(); }
                catch (Exception) { return; }
                Accept(client);
            }
        }
    }
}
