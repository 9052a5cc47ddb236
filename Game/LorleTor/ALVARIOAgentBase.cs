using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using ProtoBuf.Meta;

#if UNITY_EDITOR || UNITY_STANDALONE_WIN || UNITY_ANDROID || UNITY_IOS
using UnityEngine;
#endif

namespace LorleTor
{
    // *agent base is middle level of connection component
    // the base is designed for managing network connection process. 
    //   inherit this base to support the function in your project.

    public class ALVARIOAgentBase
    {
        #region PublicParams

        //指向所屬APP
        public ALVARIOApplicationBase AppBase = null;

        /// <summary>
        ///  是否在斷線時繼續允許送出封包
        /// </summary>
        public bool DisconnectQueueSend = true;

        #endregion

        #region ProtectedParams

        // conatin a self controlled socket
        protected SocketControllerBase _mySocket;

        // collecting and storage packet
        protected PacketCollectorBase _packetCollector = new PacketCollectorType1();

        // link connection event to this hash map
        // eveytime recive packet, the event function will get invoke if it regist to hashmap
        // regist form RegistNetEvent
        protected Dictionary<int, deleNetEvent> _netEventTable = new Dictionary<int, deleNetEvent>();

        #endregion

        #region PublicAPI

        // return relatively socket
        public SocketControllerBase Socket {
            get
            {
                return _mySocket;
            }
        }

        public virtual bool IsServerReady()
        {
            if (AppBase != null) {
                return AppBase.IsServerReady();
            }
            return false;
        }
        public SocketControllerBase.status Status {
            get {
                return _mySocket.Stat;
            }
        }

        //    simple data save, you can set up anything by your self to this ID.
        private uint _agentID = 0;
        public uint AgentID { 
            get 
            {
                return _agentID;
            } 
            set { 
                _agentID = value; 
            } 
        }

        #endregion

        #region InternalAPI

        // remote ip of this agent
        public string RemoteIP {
            get { if (_mySocket != null) { return _mySocket.RemoteIP; } return ""; }
        }

        /// <summary>
        /// 遠端位址
        /// </summary>
        public IPAddress RemoteAddress
        {
            get {
                if ((_mySocket != null) && (_mySocket.UsingSocket != null))
                {
                    try {
                        IPEndPoint point = _mySocket.UsingSocket.RemoteEndPoint as IPEndPoint;
                        return point != null ? point.Address : IPAddress.Any;
                    } catch (Exception err) {
                        WellaviaDebug.LogWarning(err.Message);
                    }
                }
                return IPAddress.Any;
            }
        }

        #endregion

        #region PublicFunctions

        // base on hash table to improve search speed to find event
        public delegate void deleNetEvent(RecvData recvData);
        protected void RegistNetEvent(int cmd, deleNetEvent eventFunc)
        {
            if (!_netEventTable.ContainsKey(cmd))
            {
                _netEventTable.Add(cmd, eventFunc);
            }
            else
            {
                WellaviaDebug.LogWarning("RegistNetEvent dup cmd:" + cmd);
                _netEventTable[cmd] = eventFunc;
            }
        }

        // base event find function, input id to find event function, with upper level packet.
        protected virtual void RunNetEvent(int cmd, RecvData recvData)
        {
            if (_netEventTable.ContainsKey(cmd))
            {
                _netEventTable[cmd](recvData);
            }
            else
            {
                // event is not support
            }
        }

        #endregion

        public ALVARIOAgentBase()
        {
        }

        public virtual void OnDestroy()
        {
            for (int i = 0; i < AgentSubjects.Count; i++) {
                AgentSubjects[i].UnRegistAgent(this);
            }
            AgentSubjects.Clear();
        }

        public virtual void Update()
        {  // dummy, can be override by others
        }
        
        protected int ProcessNetEvent()
        {
            WellaviaPacketBase currentPacket = _packetCollector.GetReceivedPacket();
            int eventSize = 0;

            while (currentPacket != null)
            {
                byte[] bytes = currentPacket.PacketData;
                RecvData recvData = new RecvData(ref bytes, currentPacket.PacketData.Length);

                RunNetEvent(recvData.Cmd, recvData);

                currentPacket = _packetCollector.GetReceivedPacket();
                eventSize++;
            }

            return eventSize;
        }

        protected virtual void V_Core_Update()
        {
        }
        protected virtual void V_Update()
        {
        }
        /// <summary>
        /// 進入斷線流程
        /// </summary>
        /// <param name="reason"></param>
        public virtual void Disconnect(string reason)
        {
            if ((_mySocket != null) && (_mySocket.Stat != SocketControllerBase.status.disconnect) && (_mySocket.Stat != SocketControllerBase.status.disconnecting))
            {
                _mySocket.Disconnect();
            }
            else {
                // already disconnect, ignore duplicate disconnect action.
            }
        }

        /// <summary>
        /// 純粹網路層 收發訊息功能
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="protobuff"></param>
        /// <param name="core"></param>
        public void Send(int cmd, ProtoBuf.IExtensible protobuff, bool core = false)
        {
            if (DisconnectQueueSend || Socket.Stat == SocketControllerBase.status.connected) {
                SendData sendData = new SendData(cmd, protobuff, core);
                _packetCollector.SendPacket(sendData.RawData(), sendData.RawDataSize());
            }
        }
        /// <summary>
        /// 送出封包
        /// </summary>
        /// <param name="sendData"></param>
        public void Send(SendData sendData)
        {
            _packetCollector.SendPacket(sendData.RawData(), sendData.RawDataSize());
        }

        #region Subject

        private List<ALVARIOAgentSubject> _agentSubjects;
        private List<ALVARIOAgentSubject> AgentSubjects {
            get {
                if (_agentSubjects == null) {
                    _agentSubjects = new List<ALVARIOAgentSubject>();
                }
                return _agentSubjects;
            }
        }
        private bool IsSubjectExist(ALVARIOAgentSubject subject)
        {
            for (int i = 0; i < AgentSubjects.Count; i++)
            {
                if (AgentSubjects[i] == subject) {
                    return true;
                }
            }

            return false;
        }

        #region Friend Functions
        /// <summary>
        /// [Inernal Source] RegistNetSubject 會調用本函數，請勿自行調用
        /// </summary>
        /// <param name="subject"></param>
        public void _OnRegistFromSubject(ALVARIOAgentSubject subject)
        {
            if (!IsSubjectExist(subject)) {
                AgentSubjects.Add(subject);
            }
        }
        /// <summary>
        /// [Inernal Source] UnRegistNetSubject 會調用本函數，請勿自行調用
        /// </summary>
        /// <param name="subject"></param>
        public void _OnUnRegistFromSubject(ALVARIOAgentSubject subject)
        {
            if (IsSubjectExist(subject))
            {
                AgentSubjects.Remove(subject);
            }
        }
        #endregion
        #endregion

    }
}
