/*
 * Buffers packets between a network thread and a consumer through two locked first-in, first-out
 * queues, one inbound and one outbound. Incoming bytes enter through OnDataReceived, are copied
 * into packets by the overridable V_OnDataReceived, and are taken out with GetReceivedPacket.
 * Outgoing bytes enter through SendPacket, are wrapped by V_SendPacket, and are taken out with
 * ProcessOneSendPacket or ProcessSendPacketDataRaw. Each queue and the send-enable flag has its
 * own lock object, so the two directions never block each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LorleTor
{
  //该类支持多线程
  public class PacketCollectorBase
  {
    protected object _receivedQueueLock = new Object();
    protected Queue<WellaviaPacketBase> _receivedQueue = new Queue<WellaviaPacketBase>();

    protected object _sendQueueLock = new Object();
    protected Queue<WellaviaPacketBase> _sendQueue = new Queue<WellaviaPacketBase>();

    protected object _canSendPacketLock = new Object();
    protected bool _canSendPacket = true;

    public PacketCollectorBase()
    {
    }

    /// <summary>
    /// The two queues are cleared under separate locks one after the other, so the clear is not
    /// atomic across both queues.
    /// </summary>
    public void ClearQueue()
    {
      lock (_sendQueueLock)
      {
        _sendQueue.Clear();
      }

      lock (_receivedQueueLock)
      {
        _receivedQueue.Clear();
      }
    }

    public bool CanSendPacket
    {
      set
      {
        lock (_canSendPacketLock)
        {
          _canSendPacket = value;
        }
      }
      get
      {
        lock (_canSendPacketLock)
        {
          return _canSendPacket;
        }
      }
    }

    public int ReceivedPacketNum
    {
      get
      {
        lock (_receivedQueueLock)
        {
          return _receivedQueue.Count;
        }
      }
    }
    public WellaviaPacketBase GetReceivedPacket()
    {
      lock (_receivedQueueLock)
      {
        if (_receivedQueue.Count > 0)
        {
          return _receivedQueue.Dequeue();
        }
      }
      return null;
    }

    public bool OnDataReceived(byte[] data, int size)
    {
      bool ret = false;
      // The receive lock is held around the virtual call, so overrides may work on _receivedQueue
      // directly without locking it again.
      lock (_receivedQueueLock)
      {
        ret = V_OnDataReceived(data, size);
      }
      return ret;
    }

    protected virtual bool V_OnDataReceived(byte[] data, int size)
    {
      // A size of zero or less queues nothing and returns false. Otherwise exactly size bytes are
      // copied from the start of data, so data must hold at least that many.
      if (size > 0)
      {
        WellaviaPacketBase pkt = new WellaviaPacketBase(size);
        Array.Copy(data, 0, pkt.PacketData, 0, size);
        _receivedQueue.Enqueue(pkt);
        return true;
      }
      else return false;
    }

    //入发送队列
    public void SendPacket(byte[] data, int size)
    {
      // While CanSendPacket is false the packet is dropped rather than kept for later. A null from
      // V_SendPacket is also skipped.
      if (CanSendPacket)
      {
        WellaviaPacketBase pkt = V_SendPacket(data, size);
        if (pkt != null)
        {
          lock (_sendQueueLock)
          {
            _sendQueue.Enqueue(pkt);
          }
        }
      }
    }

    protected virtual WellaviaPacketBase V_SendPacket(byte[] data, int size)
    {
      WellaviaPacketBase pkt = new WellaviaPacketBase(size);
      Array.Copy(data, 0, pkt.PacketData, 0, size);
      return pkt;
    }

    public int SendPacketNum
    {
      get
      {
        lock (_sendQueueLock)
        {
          return _sendQueue.Count;
        }
      }
    }
    public WellaviaPacketBase ProcessOneSendPacket()
    {
      lock (_sendQueueLock)
      {
        if (_sendQueue.Count > 0)
        {
          return _sendQueue.Dequeue();
        }
      }
      return null;
    }

    public virtual byte[] ProcessSendPacketDataRaw()
    {
      lock (_sendQueueLock)
      {
        if (_sendQueue.Count > 0)
        {
          // Returns only the byte payload of the oldest queued packet, or null when the queue is
          // empty.
          return _sendQueue.Dequeue().PacketData;
        }
      }
      return null;
    }
  }
}
