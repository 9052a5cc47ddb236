// Stand-in for the HTTP account API that RDXAPI calls (version check, guest / Facebook / native login,
// native account creation) and for the static-content server that ImageLoader reads (a blank image).
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace GameServerStub
{
    public class AccountApi
    {
        // GDM string ids answered as "code" (stringdata): wrong account or password, account name taken.
        public const int CODE_WRONG_PASSWORD = 7;
        public const int CODE_ACCOUNT_TAKEN = 8;

        static readonly byte[] BlankPng = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

        readonly GameServer _server;
        readonly HttpListener _listener = new HttpListener();
        public readonly int Port;

        public AccountApi(GameServer server, int port)
        {
            _server = server;
            Port = port;
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            new Thread(Loop) { IsBackground = true, Name = "AccountApi" }.Start();
        }

        public void Stop()
        {
            try { _listener.Close(); } catch (Exception) { }
        }

        void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                try { Handle(ctx); }
                catch (Exception e) { Console.WriteLine("http: " + e.Message); }
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            var q = ctx.Request.QueryString;
            // the password comes in the form POST body
            var form = System.Web.HttpUtility.ParseQueryString(new System.IO.StreamReader(ctx.Request.InputStream).ReadToEnd());
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            string api = path.Substring(path.LastIndexOf('/') + 1).ToLowerInvariant();
            Dictionary<string, object> ret;
            lock (_server)
            {
                switch (api)
                {
                    case "checkver": ret = Ok(); ret["ret"] = 0; if (IsGMDevice(q["did"])) ret["dev"] = 1; break;
                    case "loginguest": ret = LoginGuest(q["did"] ?? string.Empty); break;
                    case "loginfacebook": ret = LoginFacebook(q["token"] ?? string.Empty, q["did"]); break;
                    case "loginnative": ret = LoginNative(q["acc"] ?? string.Empty, form["pwd"] ?? string.Empty, false, q["did"]); break;
                    case "createnative": ret = LoginNative(q["acc"] ?? string.Empty, form["pwd"] ?? string.Empty, true, q["did"]); break;
                    default: Reply(ctx, "image/png", BlankPng); return;
                }
            }
            Console.WriteLine("http " + api + " -> " + ret["msg"]);
            Reply(ctx, "application/json", Encoding.UTF8.GetBytes(JsonSerializer.Serialize(ret)));
        }

        static void Reply(HttpListenerContext ctx, string type, byte[] body)
        {
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        static Dictionary<string, object> Ok()
        {
            return new Dictionary<string, object> { { "msg", "ok" } };
        }

        // the game's own text for the code: the title shows "msg" as it is
        Dictionary<string, object> Error(int code)
        {
            return new Dictionary<string, object> { { "msg", _server.GDM.GetString(code) }, { "code", code } };
        }

        // A device a GM account logged in from sees the title's dev area.
        bool IsGMDevice(string device)
        {
            foreach (var acc in _server.Accounts.Values)
                if (!string.IsNullOrEmpty(device) && acc.Device == device && (_server.Players[acc].Flag & (uint)EPlayerDefinedFlag.PDF_IS_GM) != 0) return true;
            return false;
        }

        Dictionary<string, object> LoginGuest(string device)
        {
            Account acc = null;
            if (device != string.Empty) _server.ByDevice.TryGetValue(device, out acc);
            if (acc == null)
            {
                acc = _server.NewAccount("guest" + (100000 + _server.Accounts.Count), null, EAccountTypeEnum.ATE_GUEST);
                if (device == string.Empty) device = "dev" + Guid.NewGuid().ToString("N");
                _server.ByDevice[device] = acc;
            }
            var ret = LoginData(acc, device);
            ret["DeviceAccount"] = device;
            return ret;
        }

        Dictionary<string, object> LoginFacebook(string fbToken, string device)
        {
            // the Facebook stand-in's tokens
            if (!fbToken.StartsWith("local-fb-")) return Error(CODE_WRONG_PASSWORD);
            string name = "fb" + fbToken.Substring("local-fb-".Length);
            Account acc;
            if (!_server.Accounts.TryGetValue(name, out acc)) acc = _server.NewAccount(name, null, EAccountTypeEnum.ATE_FACEBOOK);
            return LoginData(acc, device);
        }

        Dictionary<string, object> LoginNative(string name, string password, bool create, string device)
        {
            Account acc;
            _server.Accounts.TryGetValue(name, out acc);
            if (create)
            {
                if (name == string.Empty || acc != null) return Error(CODE_ACCOUNT_TAKEN);
                acc = _server.NewAccount(name, password, EAccountTypeEnum.ATE_NATIVE);
            }
            else if (acc == null || acc.Password != password)
            {
                return Error(CODE_WRONG_PASSWORD);
            }
            return LoginData(acc, device);
        }

        Dictionary<string, object> LoginData(Account acc, string device)
        {
            acc.Device = device;
            acc.Token = Guid.NewGuid().ToString("N");
            var ret = Ok();
            ret["LoginToken"] = acc.Token;
            ret["LoginServerIP"] = "127.0.0.1";
            ret["LoginServerPort"] = _server.TcpPort;
            ret["UserAccount"] = acc.Name;
            ret["extLoginID"] = string.Empty;
            ret["StaticContentPath"] = "http://127.0.0.1:" + Port + "/static/";
            return ret;
        }
    }
}
