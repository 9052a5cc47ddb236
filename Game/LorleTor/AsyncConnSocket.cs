/*
 * A TCP client kept consistent by a generation counter. StartConnect opens a socket and starts a
 * background thread that connects and then feeds received bytes to PktCollector. V_Update flushes
 * queued packets while connected, or starts a reconnect once the delay has passed. Each connect
 * attempt and each disconnect bumps _gen under _genLock. A worker raises connect, refusal or
 * disconnect events only while its generation still matches, so a late thread from an abandoned
 * attempt stays silent.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace LorleTor
{
  /// <summary>
  /// TCP 客户端: 连线/收包在工作线程, 发包和自动重连在主线程 (V_Update)
  /// </summary>
  public class AsyncConnSocket : SocketControllerBase
  {
    private string _ip = "";
    private int _port = 0;
    // every connect attempt and every disconnect starts a new generation:
    // a worker thread of an older one no longer raises events
    private int _gen = 0;
    private int _liveGen = 0;
    private object _genLock = new object();

    public override string RemoteIP
    {
      get { return _ip + ":" + _port; }
    }

    public override void ConnectTo(string ipAddr, int port)
    {
      _ip = ipAddr;
      _port = port;
      // While connecting or connected, only the stored address changes; it is used by the next
      // StartConnect.
      if (Stat == status.disconnect)
      {
        StartConnect();
      }
    }

    private void StartConnect()
    {
      Socket s = new Socket(SocketType.Stream, ProtocolType.Tcp);
      s.NoDelay = true;
      int gen;
      lock (_genLock)
      {
        gen = ++_gen;
        Stat = status.connecting;
      }
      lock (UsingSocketLock)
      {
        _usingSocket = s;
      }
      _connectDelay.Reset();

      // The thread gets copies, so a later ConnectTo cannot change the address in the middle of an
      // attempt.
      string ip = _ip;
      int port = _port;
      Thread th = new Thread(() => ConnectAndReceive(s, ip, port, gen));
      th.Name = "AsyncConnSocket " + IdentifyName;
      th.IsBackground = true;
      th.Start();
    }

    private void ConnectAndReceive(Socket s, string ip, int port, int gen)
    {
      try
      {
        s.Connect(ip, port);
      }
      catch (Exception)
      {
        lock (_genLock)
        {
          // Example: attempt 1 is still connecting when Disconnect bumps _gen to 2, so the failure
          // of attempt 1 raises no refusal.
          if (gen == _gen)
          {
            Stat = status.disconnect;
            InnerThreadOnConnectRefusedCB();
          }
        }
        s.Close();
        return;
      }

      lock (_genLock)
      {
        if (gen != _gen)
        {
          s.Close();
          return;
        }
        _liveGen = gen;
        Stat = status.connected;
        // The callback fires while _genLock is held, so no disconnect can slip in between the
        // generation check and the event.
        InnerThreadOnConnectedCB();
      }
      WellaviaDebug.Log("{0} connected {1}", IdentifyName, RemoteIP);

      byte[] buf = new byte[64 * 1024];
      try
      {
        while (true)
        {
          int n = s.Receive(buf);
          // Zero bytes means the peer closed the connection. A false from OnDataReceived also ends
          // the loop, and a Shutdown from Disconnect surfaces as the exception caught below.
          if (n <= 0 || !PktCollector.OnDataReceived(buf, n))
          {
            break;
          }
        }
      }
      catch (Exception)
      {
      }
      SignalDisconnect(gen);
    }

    private void SignalDisconnect(int gen)
    {
      lock (_genLock)
      {
        if (gen == _gen)
        {
          // Bumping _gen lets a generation's disconnect fire only once, even when the receive
          // thread and a send error both report it.
          _gen++;
          InnerThreadOnDisConnectCB();
        }
      }
    }

    private void SendQueued()
    {
      byte[] data;
      while ((data = PktCollector.ProcessSendPacketDataRaw()) != null)
      {
        try
        {
          lock (UsingSocketLock)
          {
            _usingSocket.Send(data);
          }
        }
        catch (Exception e)
        {
          WellaviaDebug.LogWarning("{0} send error {1}", IdentifyName, e.Message);
          // Passes the generation that reached connected, so a send error cannot end a newer
          // attempt.
          SignalDisconnect(_liveGen);
          return;
        }
      }
    }

    public override void V_Update()
    {
      if (Stat == status.connected)
      {
        SendQueued();
      }
      else if (Stat == status.disconnect && AutoReConnect && _port > 0 && ConnectDelay.IsTimeOut())
      {
        StartConnect();
      }
    }

    public override void Disconnect()
    {
      if (Stat == status.disconnect || Stat == status.disconnecting)
      {
        return;
      }
      if (Stat == status.connected && SendAllBeforeDisconnect)
      {
        SendQueued();
      }
      lock (_genLock)
      {
        Stat = status.disconnecting;
      }
      lock (UsingSocketLock)
      {
        try
        {
          if (_usingSocket != null) _usingSocket.Shutdown(SocketShutdown.Both);
        }
        catch (Exception)
        {
        }
      }
      SignalDisconnect(_gen);
    }
  }
}
