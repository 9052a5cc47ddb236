/*
 * Turns connection events raised on a socket thread into callbacks run on whichever thread calls
 * Update. Thread code only sets flags through the InnerThread methods under _eventEnableLock.
 * ProcessThreadEvent reads and clears those flags under the same lock, then calls the handlers
 * after releasing it. A disconnect is held back while received packets wait in PktCollector, until
 * they are consumed or a 5-second timer runs out; then the socket is closed and the disconnect
 * handler runs. Binding, connecting and disconnecting are virtual and empty here.
 */
using System;
using System.Net.Sockets;

namespace LorleTor
{
  public class SocketControllerBase
  {
    /// <summary>
    /// Static counter that gives each new instance the next index, starting at 1.
    /// </summary>
    static int _debugindex = 1;

    public string IdentifyName;
    public bool SendAllBeforeDisconnect = true;
    public int DebugSelfIndex = 0;

    private bool _eventEnableOnConnectedCB = false;
    private bool _eventEnableOnConnectRefusedCB = false;
    private bool _eventEnableOnDisConnectCB = false;
    private object _eventEnableLock = new object();
    public delegate void EventOnConnected();
    public delegate void EventOnDisConnect();
    private EventOnConnected _onConnectedCB;
    private EventOnDisConnect _onDisConnectCB;
    public event EventOnConnected OnConnectedCB
    {
      add
      {
        _onConnectedCB += value;
      }
      remove
      {
        _onConnectedCB -= value;
      }
    }
    public event EventOnDisConnect OnDisConnectCB
    {
      add
      {
        _onDisConnectCB += value;
      }
      remove
      {
        _onDisConnectCB -= value;
      }
    }

    protected void InnerThreadOnConnectedCB()
    {
      lock (_eventEnableLock)
      {
        _eventEnableOnConnectedCB = true;
      }
    }
    protected void InnerThreadOnDisConnectCB()
    {
      lock (_eventEnableLock)
      {
        _eventEnableOnDisConnectCB = true;
      }
    }
    protected void InnerThreadOnConnectRefusedCB()
    {
      lock (_eventEnableLock)
      {
        _eventEnableOnConnectRefusedCB = true;
      }
    }

    public Object UsingSocketLock = new Object();
    protected Socket _usingSocket;

    public Socket UsingSocket
    {
      get { return _usingSocket; }
      set { _usingSocket = value; }
    }

    protected PacketCollectorBase _pktCollector;

    GameTimerSimple _disconnectDelayFireTimer;

    public virtual string RemoteIP
    {
      get { return ""; }
    }

    private bool _autoReConnect = true;
    public bool AutoReConnect
    {
      get { return _autoReConnect; }
      set { _autoReConnect = value; }
    }

    protected GameTimerSimple _connectDelay = new GameTimerSimple();
    public GameTimerSimple ConnectDelay
    {
      get { return _connectDelay; }
    }

    public enum status
    {
      disconnect,
      disconnecting,
      connecting,
      connected
    }
    protected status _stat = status.disconnect;
    public status Stat
    {
      get { return _stat; }
      set { _stat = value; }
    }
    public PacketCollectorBase PktCollector
    {
      get { return _pktCollector; }
      set { _pktCollector = value; }
    }

    //缺省5秒自动重连
    public SocketControllerBase()
    {
      // Sets the reconnect delay to 5 seconds. SetReConnectDelay later reinitialises the same
      // timer with another length.
      _connectDelay.Init(5, true);
      _connectDelay.SetTimeOut();
      DebugSelfIndex = _debugindex;
      _debugindex++;
    }

    public void SetReConnectDelay(float timeSec)
    {
      _connectDelay.Init(timeSec, true);
    }

    public virtual void BindTo(Socket socket)
    {
    }

    public virtual void ConnectTo(string ipAddr, int port)
    {
    }

    protected virtual void InnerOnDisconnectPre()
    {
    }

    private void ProcessThreadEvent()
    {
      bool callonconnect = false;
      bool calldisconnect = false;
      bool callrefuse = false;
      // Flags are read and cleared only while locked. The handlers run later, outside the lock, so
      // they may take time or raise new flags.
      lock (_eventEnableLock)
      {
        if (_eventEnableOnConnectedCB)
        {
          _eventEnableOnConnectedCB = false;
          callonconnect = true;
        }

        if (_eventEnableOnDisConnectCB)
        {
          bool connclose = false;

          // PktCollector must be set by the time a disconnect flag is raised, because it is read
          // here without a null check.
          if (PktCollector.ReceivedPacketNum == 0) //没有收到数据进入断开过程, 则马上断开
          {
            connclose = true;
          }
          else if (_disconnectDelayFireTimer != null)
          {
            if (_disconnectDelayFireTimer.IsTimeOut())
            {
              connclose = true;
            }
          }
          else
          {
            // On the first pass with packets still queued, this starts the timer and leaves the
            // flag set, so later Updates check again. Example: with 3 packets pending, the
            // disconnect fires on the first Update in which the count has reached 0 or the timer
            // has run out.
            _disconnectDelayFireTimer = new GameTimerSimple();
            _disconnectDelayFireTimer.Init(5, true);
            _disconnectDelayFireTimer.Enabled = true;
          }

          if (connclose)
          {
            if (_disconnectDelayFireTimer != null)
            {
              _disconnectDelayFireTimer = null;
            }

            _eventEnableOnDisConnectCB = false;

            calldisconnect = true;
          }
        }

        if (_eventEnableOnConnectRefusedCB)
        {
          _eventEnableOnConnectRefusedCB = false;
          callrefuse = true;
        }
      }

      // When several flags are raised before one Update, they are handled in this order: refusal
      // log, connected handler, disconnect.
      if (callrefuse)
      {
        WellaviaDebug.Log("{0} connection refused {1}", IdentifyName, RemoteIP);
      }

      if (callonconnect)
      {
        if (_onConnectedCB != null) _onConnectedCB();
      }

      if (calldisconnect)
      {
        // Stat is set first, so a repeated disconnect flag while already disconnected does
        // nothing.
        if (Stat != SocketControllerBase.status.disconnect)
        {
          Stat = SocketControllerBase.status.disconnect;

          // The socket is closed before InnerOnDisconnectPre and the handler run, so both see a
          // closed socket.
          lock (UsingSocketLock)
          {
            if (UsingSocket != null)
            {
              UsingSocket.Close();
            }
          }
          InnerOnDisconnectPre(); //做些善后处理，在确定socket干净了之后才能做的，比如最后发出去的数据已经完全发出去了。
          if (_onDisConnectCB != null) _onDisConnectCB();
        }
      }
    }

    /// <summary>
    /// Thread events are handled before V_Update, so the subclass work in V_Update sees the state
    /// the handlers left.
    /// </summary>
    public void Update()
    {
      ProcessThreadEvent();
      V_Update();
    }

    public virtual void V_Update()
    {
    }

    protected virtual void InnerDisconnect()
    {
    }

    public virtual void Disconnect()
    {
    }
  }
}
