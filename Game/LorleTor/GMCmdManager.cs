/*
 * Holds a table of named console commands, each with a handler and a description. ProcessGMCmd
 * runs the matching handler with the args. For an unregistered "help" it logs every name and
 * description instead, and it returns false for anything else. Each table access takes the table's
 * lock, but a handler runs only after the lock is released.
 */
using System.Collections.Generic;

namespace LorleTor
{
    // GM commands typed at the console: "cmd arg1 arg2 ..."
    public class GMCmdManager
    {
        public delegate void deleGMCmd(string cmd, string[] args);

        class CGMCmd
        {
            public deleGMCmd Func;
            public string Desc;
        }

        private static readonly GMCmdManager _instance = new GMCmdManager();
        public static GMCmdManager Instance { get { return _instance; } }

        private Dictionary<string, CGMCmd> _cmds = new Dictionary<string, CGMCmd>();

        // the newest registration of a command wins
        public void RegistGMCmd(string cmd, deleGMCmd func, string desc)
        {
            lock (_cmds)
            {
                // Keys are stored lowercased, and a repeat registration replaces the earlier
                // handler and description.
                _cmds[cmd.ToLower()] = new CGMCmd { Func = func, Desc = desc };
            }
        }

        public bool ProcessGMCmd(string cmd, string[] args)
        {
            CGMCmd gmCmd;
            lock (_cmds)
            {
                _cmds.TryGetValue(cmd, out gmCmd);
            }
            if (gmCmd != null)
            {
                gmCmd.Func(cmd, args);
                return true;
            }
            if (cmd == "help")
            {
                lock (_cmds)
                {
                    foreach (var i in _cmds)
                    {
                        WellaviaDebug.Info("{0} : {1}", i.Key, i.Value.Desc);
                    }
                }
                return true;
            }
            return false;
        }
    }
}
