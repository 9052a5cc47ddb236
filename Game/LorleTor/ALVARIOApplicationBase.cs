/*
 * Runs an application as a state machine that advances one step on each call to Run, moving
 * through None, PreRunning, Running, PreQuit, ReadyToQuit and Quit. Init parses command-line
 * switches, creates the game data manager and queues the default PreRunning and PreQuit callbacks.
 * Those callbacks are sorted by descending priority and polled one at a time, and each must return
 * Finish before the next one is called. Shutdown only raises a flag; later frames unregister and
 * drain the connection agents, then call OnClosed. Subclasses hook in through the V_ virtual
 * methods, and the optional console forwards typed commands to the GM command manager.
 */
using ServerAPI = LorleTor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorleTor
{
    /// <summary>
    /// A callback returns Finish to advance to the next callback, Processing to be polled again on
    /// the next frame, or ErrorQuit to abort the stage it belongs to.
    /// </summary>
    public delegate ERunningStateCallBackRet deleRunningStateCallBack();

    public class ALVARIOApplicationBase
    {
        //! 3individual things.
        // 1.BaseApp State Mechanism: (Check-BaseAppRunningRunningState)
        // 2.Server Init Order(From GameServer.Init() -> ALVARIOApplicationBase.Init())
        // 3.PreInit and regist callBack(Init() and PreInit() all can do this.)
        protected GameDataManagerBase _gameDataManager;
        /// <summary>
        /// Stays null until EnableFpsControl is called; RealRun checks for null before each
        /// FrameEnter and FrameLeave.
        /// </summary>
        protected FpsControl _fpsControl;
        /// <summary>
        /// Stays null until EnableConsole is called, so every console access in this class is
        /// guarded by a null check.
        /// </summary>
        private AsyncConsole _console;
        /// <summary>
        /// Raised by Shutdown, ShutdownNow or the IsServerExit setter; RealRun reads it each frame
        /// to leave PreRunning or Running.
        /// </summary>
        private bool _isServerExit = false;

        /// <summary>
        /// One queued stage callback; Priority is the sort key, and higher values run first.
        /// </summary>
        protected class CServerRunningStateObj
        {
            public int Priority;
            public bool Finished = false;
            public deleRunningStateCallBack CallBack = null;
        }

        /// <summary>
        /// Used as a set, with each agent as both key and value, so duplicate registration can be
        /// detected. PreUpdate enumerates it every frame.
        /// </summary>
        protected Dictionary<ALVARIOConnAgentBase, ALVARIOConnAgentBase> _connAgents = new Dictionary<ALVARIOConnAgentBase, ALVARIOConnAgentBase>();
        /// <summary>
        /// Agents waiting for removal. They are taken out of _connAgents only after the update loop
        /// has finished, so the dictionary is never changed while it is being enumerated.
        /// </summary>
        protected Queue<ALVARIOConnAgentBase> _removeConnAgentQueue = new Queue<ALVARIOConnAgentBase>();

        private IPRule _ipRule = new IPRule();
        /// <summary>
        /// One parsed switch: its name without the leading dash, plus the plain arguments that
        /// followed it.
        /// </summary>
        public class CInitCmdArgObj
        {
            public string CmdStr = null;
            public List<string> CmdArgList = new List<string>();
        }

        // - 命令参数出来类。方便解析
        // - 命令的格式是 "CMD_NAME" CMD_ARG_1, CMD_ARG_2
        //                                "CMD_NAME"      =>  Key
        //                                CMD_ARG_1, CMD_ARG_2    => List<string> Value
        public class CInitCmdArg
        {
            public Dictionary<string, CInitCmdArgObj> Cmds = new Dictionary<string, CInitCmdArgObj>();
            /// <summary>
            /// Returns null when the switch was not given on the command line.
            /// </summary>
            public CInitCmdArgObj GetCmd(string cmd)
            {
                if (Cmds.ContainsKey(cmd))
                {
                    return Cmds[cmd];
                }
                return null;
            }
        }

        public enum EEngineUsingType
        {
            Console,
            UnityClient,
            MonoWin,
        }

        public enum EEngineRunningMode
        {
            Client, Server
        }

        #region 启动时参数

        /// <summary>
        /// 端口和标识关联
        /// </summary>
        private static Dictionary<int, string> _portIdentify = new Dictionary<int, string>();
        /// <summary>
        /// The first identify registered for a port wins; a second registration for the same port
        /// is only logged as a warning and does not replace it.
        /// </summary>
        public static void AddPortIdentify(int port, string identify)
        {
            if (!_portIdentify.ContainsKey(port))
            {
                _portIdentify.Add(port, identify);
            }
            else
            {
                WellaviaDebug.LogWarning(identify + " Dup Port! " + port);
            }
        }

        /// <summary>
        /// For example, port 9000 registered as "gate" gives "9000(gate)", and an unregistered port
        /// gives "9000".
        /// </summary>
        public static string GetPortIdentifyDisplayName(int port)
        {
            string name = GetPortIdentifyName(port);
            if (!string.IsNullOrEmpty(name))
                return port + "(" + GetPortIdentifyName(port) + ")";
            return port.ToString();
        }

        public static string GetPortIdentifyName(int port)
        {
            string name = "";
            // On a miss, TryGetValue sets name to null, so a lookup of an unknown port returns
            // null rather than the empty string; GetPortIdentifyDisplayName handles both cases
            // through IsNullOrEmpty.
            if (_portIdentify.TryGetValue(port, out name))
            {
                return name;
            }
            return name;
        }
        //--------------------------------
        #endregion


        #region BaseAppRunningState
        /***************BEGIN BaseApp Running State*****************************
         *
         * BaseApp Running State Mechanism
         * 
         *  * 每次Update 根据当前App的Running State处理相应。State如下
         *  * PreRunning                        运行前置Func,AppInit后，Running前完成操作，比如连接服务器等。读取配置等
         *  * Running                           正常主流程
         *  * PreQuit                           App运行结束，退出前的操作。 比如发送数据给其他服务器告知退出等。 
         *  * ReadyToQuit                       PreQuit完成后，禁止Update。执行退出操作。完全结束后，Running State = Quit
         *  * Quit                              App退出完成
         *  来实现BaseServer一些默认定制的操作。比如这里的连接服务器，GameDataManager的初始化操作
         *  
         *  每个State的处理可以由Func的返回结果确认State是否结束。比如Initial State=PreRunning 返回ERunningStateCallBackRet.Finish就认为State完成。
         *  那么下一帧会走Running流程
         * 
         **************************************************************************/
        public void AddServerRunningState_PreRunning(int priority, deleRunningStateCallBack callBack)
        {
            var temp = new CServerRunningStateObj();
            temp.Priority = priority;
            temp.CallBack = callBack;
            temp.Finished = false;
            _preRunningStates.Add(temp);

            // The dirty flag delays sorting until the next RealRun, so callbacks can be added in
            // any order before the first frame.
            _serverRunningStateDirty = true;
        }

        public void AddServerRunningState_PreQuit(int priority, deleRunningStateCallBack callBack)
        {
            var temp = new CServerRunningStateObj();
            temp.Priority = priority;
            temp.CallBack = callBack;
            temp.Finished = false;
            _preQuitStates.Add(temp);

            // Same deferred sort as for PreRunning; PreQuit callbacks are also run highest
            // priority first.
            _serverRunningStateDirty = true;
        }

        /// <summary>
        /// Values are listed in the order the application moves through them; RealRun only ever
        /// moves forward along this list.
        /// </summary>
        public enum EServerRunningStat
        {
            None, PreRunning, Running, PreQuit, ReadyToQuit, Quit
        }

        /// <summary>
        /// Position of the callback currently being polled. It only ever increases, so a finished
        /// callback is never called again.
        /// </summary>
        int _preRunningStatesIndex = 0;
        List<CServerRunningStateObj> _preRunningStates = new List<CServerRunningStateObj>();
        int _preQuitStatesIndex = 0;
        List<CServerRunningStateObj> _preQuitStates = new List<CServerRunningStateObj>();

        /***************END BaseApp Running State*****************************/

        #endregion


        public ALVARIOApplicationBase()
        {
            // Registered in the constructor, so these GM commands exist before Init runs.
            GMCmdManager.Instance.RegistGMCmd("quit", GMCmd_Quit, "shutdown server");
            GMCmdManager.Instance.RegistGMCmd("shutdown", GMCmd_Quit, "shutdown server");
            GMCmdManager.Instance.RegistGMCmd("info", GMCmd_Info, "info");
        }

        /// <summary>
        /// Example: {"-port","9000","-log","a","b"} yields Cmds["port"]=["9000"] and
        /// Cmds["log"]=["a","b"]. Values that appear before the first switch belong to an object
        /// with no name and are dropped. A repeated switch replaces the earlier one. If args is
        /// null or empty, OnInitArg is never called.
        /// </summary>
        private void ParseInitArgs(string[] args = null)
        {
            if (args != null && args.Length > 0)
            {
                CInitCmdArg ica = new CInitCmdArg();
                CInitCmdArgObj ia = new CInitCmdArgObj();
                // 解析启动命令行参数。格式就不用多说了吧。
                for (int i = 0; i < args.Length; ++i)
                {
                    // An empty string fails the length test and is kept as a plain value, so it is
                    // never read as a switch.
                    if (args[i].Length > 0 && args[i][0] == '-')
                    {
                        if (!String.IsNullOrEmpty(ia.CmdStr))
                        {
                            // Stores the previous switch before starting a new one. An empty name
                            // such as a bare "-" is not stored.
                            ica.Cmds[ia.CmdStr] = ia;
                        }
                        ia = new CInitCmdArgObj();
                        ia.CmdStr = args[i].Substring(1);
                    }
                    else
                    {
                        if (ia.CmdArgList == null)
                        {
                            ia.CmdArgList = new List<string>();
                        }
                        ia.CmdArgList.Add(args[i]);
                    }
                }

                // Stores the last switch, because the loop only stores a switch when the next one
                // begins.
                if (!String.IsNullOrEmpty(ia.CmdStr))
                {
                    ica.Cmds[ia.CmdStr] = ia;
                }
                OnInitArg(ica);
            }
        }
        protected virtual void OnInitArg(CInitCmdArg cmdArg)
        {
        }

        // Init BaseApp
        //  处理启动参数，
        //  1.ParseInitArgs() 解析命令行启动参数
        //  2.V_PreInit()     子类的进行参数清理
        //  3.注册默认的 PreRunning / PreQuit 回调
        //  4.V_Init()        子类真正参数处理                            
        public virtual void Init(string[] args = null)
        {
            // TickCounter is initialised first. The switches are parsed and OnInitArg runs before
            // WellaviaDebug.Init and V_PreInit, so an override of OnInitArg runs before the debug
            // output is set up.
            ServerAPI.TickCounter.Init();
            ParseInitArgs(args);
            WellaviaDebug.Init();
            V_PreInit();

            RDXWWWManager.Instance.Init();

            // Overridable factory. The result must not be null, because Init and
            // RunningStateLoadingGameData call methods on it.
            _gameDataManager = BaseInit_GameDataManager();

            // The state is set before any callback is queued. Sorting and the first PreRunning
            // poll happen on the first Run call.
            _serverRunningStat = EServerRunningStat.PreRunning;

            WellaviaDebug.Log("BaseServer Init with [Yellow]" + EngineUsingType.ToString() + "[-] Debugging:[[Green]" + GlobalInfo.IsDebugging + "[-]]");

            // Game data loading is the only default PreRunning step, at priority 0; a subclass
            // callback with a higher priority runs before it.
            AddServerRunningState_PreRunning(0, RunningStateLoadingGameData);
            // Both priority-1 steps run before both priority-0 steps. List.Sort is not stable,
            // though, so the relative order of steps that share a priority is not fixed by their
            // insertion order.
            AddServerRunningState_PreQuit(1, RunningStateSetAllConnectQuit);
            AddServerRunningState_PreQuit(0, RunningStateWaitAllConnectQuit);
            AddServerRunningState_PreQuit(1, RunningStateSetWWWQuit);
            AddServerRunningState_PreQuit(0, RunningStateWaitWWWQuit);

            // Init only prepares the manager. The loading itself is driven frame by frame through
            // ProcessLoading in RunningStateLoadingGameData.
            _gameDataManager.Init();
            V_Init();
        }

        protected ERunningStateCallBackRet RunningStateSetWWWQuit()
        {
            // Starts the shutdown of the web manager; the matching wait step below finishes at
            // once.
            RDXWWWManager.Instance.DeInit();
            return ERunningStateCallBackRet.Finish;
        }

        protected ERunningStateCallBackRet RunningStateWaitWWWQuit()
        {
            return ERunningStateCallBackRet.Finish;
        }

        protected ERunningStateCallBackRet RunningStateSetAllConnectQuit()
        {
            SetAllConnectionQuit();
            return ERunningStateCallBackRet.Finish;
        }

        protected ERunningStateCallBackRet RunningStateWaitAllConnectQuit()
        {
            // Polled on every PreQuit frame until every agent has been removed.
            if (WaitAllConnectionQuit())
            {
                return ERunningStateCallBackRet.Finish;
            }
            return ERunningStateCallBackRet.Processing;
        }

        protected virtual ERunningStateCallBackRet RunningStateConnectServers()
        {
            return ERunningStateCallBackRet.Finish;
        }

        protected ERunningStateCallBackRet RunningStateLoadingGameData()
        {
            if (_isServerExit)
            {
                return ERunningStateCallBackRet.ErrorQuit;
            }
            // ProcessLoading returns true once loading has ended; a non-empty ErrorString then
            // separates a failed load from a successful one.
            if (_gameDataManager.ProcessLoading())
            {
                if (!string.IsNullOrEmpty(_gameDataManager.ErrorString))
                {
                    WellaviaDebug.LogError("GameData Load error : " + _gameDataManager.ErrorString);
                    // Returning ErrorQuit during PreRunning leads to Shutdown, so a failed data
                    // load brings the server down instead of leaving it in PreRunning.
                    return ERunningStateCallBackRet.ErrorQuit;
                }

                WellaviaDebug.Log("GameData Loaded.");

                return ERunningStateCallBackRet.Finish;
            }

            return ERunningStateCallBackRet.Processing;
        }

        private void ProcessServerRunningState_PreRunning()
        {
            // Only one callback is called per frame. With two callbacks, where the first finishes
            // on frame 1 and the second on frame 3, the index becomes 1 and then 2.
            if (_preRunningStatesIndex < _preRunningStates.Count)
            {
                var ret = _preRunningStates[_preRunningStatesIndex].CallBack();
                if (ret == ERunningStateCallBackRet.ErrorQuit)
                {
                    // error. break
                    Shutdown();
                    return;
                }
                else if (ret == ERunningStateCallBackRet.Finish)
                {
                    _preRunningStatesIndex++;
                }
            }

            // With an empty list this is true on the first frame. Because RealRun checks for
            // Running right after this call, Update also runs in the same frame that the server
            // becomes ready.
            if (_preRunningStatesIndex == _preRunningStates.Count)
            {
                // 完成
                _serverRunningStat = EServerRunningStat.Running;
                WellaviaDebug.Log("Server [[Green]Ready[-]].");
                // Called once, on the frame the server enters Running.
                OnReady();
            }
        }

        protected virtual void OnReady()
        {
        }

        private void ProcessServerRunningState_PreQuit()
        {
            if (_preQuitStatesIndex < _preQuitStates.Count)
            {
                var ret = _preQuitStates[_preQuitStatesIndex].CallBack();
                if (ret == ERunningStateCallBackRet.ErrorQuit)
                {
                    // An error in any PreQuit callback skips all the remaining PreQuit callbacks
                    // and goes straight to closing.
                    _serverRunningStat = EServerRunningStat.ReadyToQuit;
                    return;
                }
                else if (ret == ERunningStateCallBackRet.Finish)
                {
                    _preQuitStatesIndex++;
                }
            }

            if (_preQuitStatesIndex == _preQuitStates.Count)
            {
                // 完成
                _serverRunningStat = EServerRunningStat.ReadyToQuit;
            }
        }

        protected virtual void V_PreInit()
        {

        }

        protected virtual void V_Init()
        {

        }

        public void EnableFpsControl()
        {
            // Each call replaces any existing FpsControl with a new instance.
            _fpsControl = new FpsControl();
        }

        public void EnableConsole()
        {
            // Only the first call creates the console and subscribes OnInputCommand, so the
            // handler is never attached twice.
            if (_console == null)
            {
                _console = new AsyncConsole();
                _console.OnInputCommand += OnInputCommand;
            }
        }

        protected virtual GameDataManagerBase BaseInit_GameDataManager()
        {
            return new GameDataManagerBase();
        }


        public bool CheckIPRule(System.Net.IPAddress ipAddress)
        {
            uint ip = (uint)System.Net.IPAddress.NetworkToHostOrder(BitConverter.ToInt32(ipAddress.GetAddressBytes(), 0));
            // An address covered by the ignore rule skips both checks. Any other address must be
            // allowed and must not be denied.
            if (!_ipRule.IsIgnoreCheck(ip))
            {
                if (!_ipRule.IsAllow(ip))
                {
                    WellaviaDebug.LogWarning("Connection from {0} is not allow", ipAddress);
                    return false;
                }
                if (_ipRule.IsDeny(ip))
                {
                    WellaviaDebug.LogWarning("Connection from {0} is deny", ipAddress);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Does not stop the loop at once; the states still run through PreQuit and ReadyToQuit on
        /// later Run calls.
        /// </summary>
        public void Shutdown()
        {
            _isServerExit = true;
            if (_console != null)
            {
                _console.StopInput = true;
            }
        }

        public void ShutdownNow()
        {
            _isServerExit = true;
            // At most 100 Run calls with a 10 ms sleep between them, so about one second plus the
            // time spent in Run. The method returns even if Quit has not been reached.
            var count = 100;
            while (_serverRunningStat != EServerRunningStat.Quit && count > 0)
            {
                Run();
                System.Threading.Thread.Sleep(10);
                --count;
            }
        }

        public bool IsServerExit
        {
            get { return _isServerExit; }
            set { _isServerExit = value; }
        }

        private void GMCmd_Quit(string cmd, string[] args)
        {
            Shutdown();
        }

        private void GMCmd_Info(string cmd, string[] args)
        {
            Info(args);
        }

        private void OnInputCommand(string cmd, string[] args)
        {
            // Every command goes to the GM command manager and also to the subclass hook; the
            // hook's return value does not change anything here.
            GMCmdManager.Instance.ProcessGMCmd(cmd, args);

            if (V_OnInputCommand(cmd, args))
            {
            }
        }

        protected virtual bool V_OnInputCommand(string cmd, string[] args)
        {
            return false;
        }

        protected virtual bool WaitAllConnectionQuit()
        {
            // The agents are updated here because PreQuit does not call Update, and this step lets
            // pending disconnects progress.
            foreach (var i in _connAgents)
            {
                i.Value.Update();
            }

            ProcessConnAgentRemoveQueue();

            // Both containers must be empty; an agent still waiting in the removal queue keeps the
            // wait going.
            if (_connAgents.Count == 0 && _removeConnAgentQueue.Count == 0)
            {
                return true;
            }

            return false;
        }

        public void ConsoleRun()
        {
            // Calls Run back to back until Quit. This loop does not sleep, so any pacing depends
            // on what Run itself does.
            while (_serverRunningStat != EServerRunningStat.Quit)
            {
                Run();
            }
        }

        /// <summary>
        /// 重新加载GameData
        /// </summary>
        /// <returns></returns>
        public bool ReloadGameData(int[] onlyDataType = null)
        {
            // Blocks the calling thread and spins on ProcessLoading until loading ends. On an
            // error the state jumps to ReadyToQuit, so the next Run closes the application without
            // running the PreQuit callbacks, and the method returns false.
            _gameDataManager.ResetForReload(onlyDataType);
            while (true)
            {
                if (_gameDataManager.ProcessLoading())
                {
                    if (!string.IsNullOrEmpty(_gameDataManager.ErrorString))
                    {
                        _serverRunningStat = EServerRunningStat.ReadyToQuit;
                        WellaviaDebug.LogError("GameData Load error : " + _gameDataManager.ErrorString);
                        break;
                    }
                    else
                    {
                        WellaviaDebug.Log("GameData ReLoaded.");
                        return true;
                    }
                }
            }
            return false;
        }

        protected virtual void SetAllConnectionQuit()
        {
            var count = 0;
            foreach (var i in _connAgents)
            {
                // Auto-reconnect is turned off before unregistering, so the agent cannot reconnect
                // while it is being torn down.
                if (i.Value.AutoReconnect)
                    i.Value.AutoReconnect = false;
                // UnRegistConnAgent only disconnects or enqueues the agent, so _connAgents is not
                // changed during this foreach. The count therefore includes every registered
                // agent.
                UnRegistConnAgent(i.Value);
                count++;
            }
            WellaviaDebug.Log(count + " connAgent quit.");
        }

        public void Run()
        {
            if (GlobalInfo.IsDebugging)
            {
                // When debugging, exceptions are not caught and propagate to the caller of Run.
                RealRun();
            }
            else
            {
                try
                {
                    RealRun();
                }
                catch (Exception e)
                {
                    WellaviaDebug.LogWarning("Critical Error!! Server Exit:" + e.Message + "\n" + e.StackTrace);
                    // A core exception skips PreQuit entirely: the subclass is notified, OnClosed
                    // runs, and the state goes straight to Quit.
                    OnCoreError(e);
                    OnClosed();
                    _serverRunningStat = EServerRunningStat.Quit;
                    WellaviaDebug.Log("Server Shutdown over.");
                    WellaviaDebug.Scope = "";
                }
            }
        }

        private void CheckServerPreRunningStateDirty()
        {
            if (_serverRunningStateDirty)
            {
                _serverRunningStateDirty = false;
                // The comparison is negated to sort by descending priority; priorities {0, 1} run
                // as 1 first, then 0.
                _preRunningStates.Sort((CServerRunningStateObj x, CServerRunningStateObj y) => { return -x.Priority.CompareTo(y.Priority); });
                _preQuitStates.Sort((CServerRunningStateObj x, CServerRunningStateObj y) => { return -x.Priority.CompareTo(y.Priority); });
            }
        }

        bool _serverRunningStateDirty =false;
        private void RealRun()
        {
            // Time is updated and timers are run on every frame, whatever the state, including the
            // final ReadyToQuit frame.
            ServerAPI.TickCounter.UpdateTime();
            int cycle = Timer.RunTimers();


            using (new ServerAPI.RDXBM("Run"))
            {
                CheckServerPreRunningStateDirty();

                // The frame after PreQuit completes only closes the application: OnClosed runs and
                // the state becomes Quit.
                if (_serverRunningStat != EServerRunningStat.ReadyToQuit)
                {
                    if (_fpsControl != null) _fpsControl.FrameEnter();

                    if (_serverRunningStat == EServerRunningStat.PreRunning)
                    {
                        if (!_isServerExit)
                        {
                            if (_console != null)
                            {
                                _console.Update();
                            }
                            // PreUpdate runs during PreRunning so that the server API and the
                            // connection agents keep working while startup callbacks wait.
                            PreUpdate();
                            ProcessServerRunningState_PreRunning();
                        }
                        else
                        {
                            // Exiting during PreRunning skips the remaining startup callbacks and
                            // falls through, in the same frame, to the Running block, which then
                            // moves on to PreQuit.
                            _serverRunningStat = EServerRunningStat.Running;
                        }
                    }

                    if (_serverRunningStat == EServerRunningStat.Running)
                    {
                        if (!_isServerExit)
                        {
                            using (new ServerAPI.RDXBM("_console.Update()"))
                            {
                                if (_console != null)
                                {
                                    _console.Update();
                                }
                            }

                            using (new ServerAPI.RDXBM("App.Update()"))
                            {
                                Update();
                            }
                        }
                        else
                        {
                            _serverRunningStat = EServerRunningStat.PreQuit;
                        }
                    }

                    if (_serverRunningStat == EServerRunningStat.PreQuit)
                    {
                        // PreUpdate keeps the agents and the server API running while the shutdown
                        // steps are polled.
                        PreUpdate();
                        ProcessServerRunningState_PreQuit();
                    }

                    if (_fpsControl != null) _fpsControl.FrameLeave();

                }
                else
                {
                    OnClosed();
                    _serverRunningStat = EServerRunningStat.Quit;
                    WellaviaDebug.Log("Server Shutdown over.");
                }

            }
            // Skipped on a frame that throws, because the exception leaves RealRun before reaching
            // this line.
            ServerAPI.ALVARIOBenchmarkManager.Update();
        }

        protected virtual void OnCoreError(Exception e)
        {
        }

        protected virtual void OnConnAgentError(Exception e, ALVARIOConnAgentBase agent)
        {
        }

        protected virtual void PreUpdate()
        {
            using (new ServerAPI.RDXBM("ALVARIOServerAPI.Update()"))
            {
                ALVARIOServerAPI.Instance.Update();
            }

            foreach (var i in _connAgents)
            {
                if (GlobalInfo.IsDebugging)
                {
                    using (new ServerAPI.RDXBM("_connAgents.Update()"))
                    {
                        i.Value.Update();
                    }
                }
                else
                {
                    // Each agent update is wrapped separately, so one failing agent is logged,
                    // reported and possibly disconnected while the other agents still update in
                    // the same frame.
                    try
                    {
                        using (new ServerAPI.RDXBM("_connAgents.Update()"))
                        {
                            i.Value.Update();
                        }
                    }
                    catch (Exception e)
                    {
                        WellaviaDebug.LogWarning("connAgent exception:" + e.Message + "\n" + e.StackTrace);
                        OnConnAgentError(e, i.Value);
                        if (i.Value.DisconnectWhenException)
                        {
                            i.Value.Disconnect("connAgent Exception");
                        }
                    }
                }
            }

            using (new ServerAPI.RDXBM("ProcessConnAgentRemoveQueue()"))
            {
                // Runs after the foreach, so removals never change _connAgents during enumeration.
                ProcessConnAgentRemoveQueue();
            }
        }

        /// <summary>
        /// Only called in Running: PreUpdate first, then the subclass frame logic.
        /// </summary>
        private void Update()
        {
            using (new ServerAPI.RDXBM("PreUpdate()"))
            {
                PreUpdate();
            }
            using (new ServerAPI.RDXBM("V_Update()"))
            {
                V_Update();
            }
        }

        protected virtual void V_Update()
        {
        }

        /// <summary>
        /// Public, so it is also called on the core-error path. It stops the console before the
        /// subclass cleanup runs.
        /// </summary>
        public void OnClosed()
        {
            if (_console != null)
            {
                _console.Quit = true;
                _console.StopInput = true;
            }
            V_OnClosed();
        }

        protected virtual void V_OnClosed()
        {
        }

        public ALVARIOConnAgentBase RegistConnAgent(ALVARIOConnAgentBase agent)
        {
            // A duplicate registration returns null and leaves the agent's AppBase as it was.
            if (!_connAgents.ContainsKey(agent))
            {
                agent.AppBase = this;
                _connAgents.Add(agent, agent);
                return agent;
            }
            return null;
        }

        public void UnRegistConnAgent(ALVARIOConnAgentBase agent)
        {
            // A connected agent is disconnected and flagged instead of being queued here. Any
            // other status is queued at once and removed on the next removal pass.
            if (agent.Status == SocketControllerBase.status.connected)
            {
                agent.Disconnect("UnRegistConnAgent");
                agent.UnRegistWhenDisconnected = true;
            }
            else
            {
                AddToConnAgentRemoveQueue(agent);
            }
        }

        public void AddToConnAgentRemoveQueue(ALVARIOConnAgentBase agent)
        {
            _removeConnAgentQueue.Enqueue(agent);
        }

        private void ProcessConnAgentRemoveQueue()
        {
            while (_removeConnAgentQueue.Count > 0)
            {
                var t = _removeConnAgentQueue.Dequeue();
                // OnDestroy is called for every dequeued entry, even one that is no longer in
                // _connAgents, so an agent queued twice is destroyed twice.
                t.OnDestroy();
                if (_connAgents.ContainsKey(t))
                {
                    _connAgents.Remove(t);
                }
            }
        }

        public static EEngineUsingType EngineUsingType = EEngineUsingType.Console;
        public static EEngineRunningMode EngineRunningMode = EEngineRunningMode.Client;
        private static Dictionary<string, bool> _infoTitle = new Dictionary<string, bool>();
        public static int SocketNum = 0;

        /// <summary>
        /// Returns true only the first time a given name is asked for since the last Info call, so
        /// each section header is printed once per report.
        /// </summary>
        public static bool NeedShowInfoTitle(string infoName)
        {
            if (!_infoTitle.ContainsKey(infoName))
            {
                _infoTitle.Add(infoName, true);
                return true;
            }
            return false;
        }

        protected virtual void Info(string[] args)
        {
            // Clearing this makes each info command print its section headers again.
            _infoTitle.Clear();
            WellaviaDebug.Info("------------ Info -----------------");
            if (_fpsControl != null)
            {
                _fpsControl.Info(args);
            }

            if (ALVARIOUtils.StringUtil.HaveArg(args, ""))
            {
                WellaviaDebug.Info("connAgents:" + _connAgents.Count);
            }

            V_Info(args);
        }

        protected virtual void V_Info(string[] args)
        {
        }

        private EServerRunningStat _serverRunningStat = EServerRunningStat.None;
        public EServerRunningStat ServerRunningStat
        {
            get { return _serverRunningStat; }
        }

        public virtual bool IsServerReady()
        {
            // True only in Running; both PreRunning and the shutdown states count as not ready.
            if (_serverRunningStat == EServerRunningStat.Running)
                return true;
            return false;
        }

        public AsyncConsole InputConsole
        {
            get { return _console; }
        }
    }
}
