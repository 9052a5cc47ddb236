namespace LorleTor
{
    public enum ERunningStateCallBackRet
    {
        Processing,
        Finish,
        ErrorQuit,
    }

    public static class GlobalInfo
    {
        // true: exceptions escape Run() and agent updates (under a debugger)
        public static bool IsDebugging = false;
    }

    // per-frame pump of the framework services, called first in every PreUpdate
    public class ALVARIOServerAPI
    {
        private static readonly ALVARIOServerAPI _instance = new ALVARIOServerAPI();
        public static ALVARIOServerAPI Instance { get { return _instance; } }

        public void Update()
        {
        }
    }
}
