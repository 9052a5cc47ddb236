/*
 * Wraps one AsyncConnSocket as a connection agent. The constructor wires the socket's connect and
 * disconnect events to private handlers that call virtual hooks, and gives the socket the agent's
 * _packetCollector. Each Update runs the base update, then the socket's own update, then
 * ProcessNetEvent, then V_Core_Update, and runs V_Update only while the socket reports connected.
 * UpdatePhase records which of these steps is running so that other code can check it.
 */
namespace LorleTor
{
    public class ALVARIOConnAgentBase : ALVARIOAgentBase
    {
        public string AgentName
        {
            get { return _agentName; }
            set
            {
                // The name is stored even when there is no socket; when a socket exists, the name
                // is also copied to its IdentifyName.
                _agentName = value;
                if (null != _mySocket)
                {
                    _mySocket.IdentifyName = _agentName;
                }
            }
        }

        public bool DisconnectWhenException = true;

        public bool UnRegistWhenDisconnected = false;

        public bool ClearSendRecvQueueWhenDisconnect = true;


        private string _agentName = "";

        private EConnAgentBaseUpdatePhase _updatePhase = EConnAgentBaseUpdatePhase.BaseUpdate;

        public ALVARIOConnAgentBase()
        {
            _mySocket = new AsyncConnSocket();
            _mySocket.OnConnectedCB += OnConnectedCB;
            _mySocket.OnDisConnectCB += OnDisConnectCB;
            // The socket and the agent hold the same collector, so the ClearQueue call on
            // disconnect empties what the socket has gathered.
            _mySocket.PktCollector = _packetCollector;
        }

        public float AutoReconnectTime
        {
            set
            {
                if (null != _mySocket)
                {
                    _mySocket.SetReConnectDelay(value);
                }
            }
        }
        public bool AutoReconnect
        {
            get { return _mySocket.AutoReConnect; }
            set
            {
                if (null != _mySocket)
                {
                    _mySocket.AutoReConnect = value;
                }
            }
        }

        public void SetConnect(string ipAddr, int port)
        {
            if (null != _mySocket)
            {
                _mySocket.ConnectTo(ipAddr, port);
            }
        }
        void OnConnectedCB()
        {
            V_OnConnectedCB();
        }
        protected virtual void V_OnConnectedCB()
        {

        }
        void OnDisConnectCB()
        {
            // The subclass hook runs before the queue is cleared and before the agent is handed to
            // the removal queue.
            V_OnDisConnectCB();
            if (ClearSendRecvQueueWhenDisconnect) _packetCollector.ClearQueue();
            if (UnRegistWhenDisconnected) AppBase.AddToConnAgentRemoveQueue(this);
        }
        protected virtual void V_OnDisConnectCB()
        {

        }

        public EConnAgentBaseUpdatePhase UpdatePhase { get { return _updatePhase; } }

        public enum EConnAgentBaseUpdatePhase
        {
            BaseUpdate,
            SocketUpdate,
            NetEventProcess,
            AgentUpdate,
        }
        //socket.Update ==> process net events ==> core update ==> agent update (when connected)
        public override void Update()
        {
            _updatePhase = EConnAgentBaseUpdatePhase.BaseUpdate;
            base.Update();

            _updatePhase = EConnAgentBaseUpdatePhase.SocketUpdate;
            using (new RDXBM("Socket.Update()"))
            {
                if (null != _mySocket)
                {
                    _mySocket.Update();
                }
            }
            _updatePhase = EConnAgentBaseUpdatePhase.NetEventProcess;
            using (new RDXBM("ProcessNetEvent()"))
                ProcessNetEvent();

            // V_Core_Update has no phase of its own, so UpdatePhase still reads NetEventProcess
            // during it. It stays at NetEventProcess for the rest of any frame in which the socket
            // is not connected.
            V_Core_Update();
            if (null != _mySocket && _mySocket.Stat == SocketControllerBase.status.connected)
            {
                _updatePhase = EConnAgentBaseUpdatePhase.AgentUpdate;
                V_Update();
            }
        }
    }
}
