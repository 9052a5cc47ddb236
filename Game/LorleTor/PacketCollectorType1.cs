/*
 * Frames outgoing payloads with an 8-byte header, the "#pkt" marker followed by a 4-byte length.
 * It batches queued packets into one send buffer and rebuilds incoming byte chunks into packets.
 * Receiving is a state machine kept across calls: _pktHeaderTmp and _pktHeaderTmpSize hold a
 * header split between chunks, and _recvingPkt and _recvingPktIndex hold a body still being
 * filled. Finished bodies go to the inherited _receivedQueue.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace LorleTor
{
  public class PacketCollectorType1 : PacketCollectorBase
  {
    private const string PKT_IDENTIFY = "#pkt";
    /// <summary>
    /// Four marker bytes plus four length bytes, so 8.
    /// </summary>
    private static int PKT_HEADER_SIZE = PKT_IDENTIFY.Length + 4; //包长度为4字节
    private static byte[] _pktIdentifyBytes = null;

    /// <summary>
    /// Holds the bytes of a header that arrived split across calls; _pktHeaderTmpSize counts how
    /// many are filled.
    /// </summary>
    private byte[] _pktHeaderTmp;
    private WellaviaPacketBase _recvingPkt = null;
    private int _recvingPktIndex = 0;
    private int _pktHeaderTmpSize = 0;

    public PacketCollectorType1()
    {
    }

    /// <summary>
    /// Builds marker, then length, then payload. Example: size 100 gives a 108-byte packet with the
    /// payload at offset 8. BitConverter writes the length in the machine's byte order, and the
    /// receiver reads it back the same way.
    /// </summary>
    protected override WellaviaPacketBase V_SendPacket(byte[] data, int size)
    {
      WellaviaPacketBase pkt = new WellaviaPacketBase(size + PKT_HEADER_SIZE);
      if (_pktIdentifyBytes == null)
      {
        _pktIdentifyBytes = Encoding.UTF8.GetBytes(PKT_IDENTIFY);
      }
      Array.Copy(_pktIdentifyBytes, 0, pkt.PacketData, 0, _pktIdentifyBytes.Length);
      byte[] sizeBytes = BitConverter.GetBytes(size);
      Array.Copy(sizeBytes, 0, pkt.PacketData, _pktIdentifyBytes.Length, sizeBytes.Length);
      Array.Copy(data, 0, pkt.PacketData, PKT_HEADER_SIZE, size);

      return pkt;
    }

    /// <summary>
    /// Takes queued packets in order under the lock and stops at the first one that would push the
    /// total past 128 MiB minus 2048 bytes; that packet and any after it stay queued for a later
    /// call. Copying into one buffer happens after the lock is released, and null is returned when
    /// nothing was taken.
    /// </summary>
    public override byte[] ProcessSendPacketDataRaw()
    {
      int size = 0;
      WellaviaPacketBase pkt;
      List<WellaviaPacketBase> sendPkts = null;

      lock (_sendQueueLock)
      {
        if (_sendQueue.Count > 0)
        {
          sendPkts = new List<WellaviaPacketBase>();

          int len;
          while (_sendQueue.Count > 0)
          {
            len = size + _sendQueue.Peek().PacketData.Length;

            //一次发送的字节数不能超过上限
            if (len <= 128 * 1024 * 1024 - 2048)
            {
              pkt = _sendQueue.Dequeue();

              size = len;
              sendPkts.Add(pkt);
            }
            else
            {
              break;
            }
          }
        }
      }

      if (size > 0 && sendPkts != null)
      {
        var byteData = new byte[size];
        int readsize = 0;
        for (int i = 0; i < sendPkts.Count; ++i)
        {
          Array.Copy(sendPkts[i].PacketData, 0, byteData, readsize, sendPkts[i].PacketData.Length);
          readsize += sendPkts[i].PacketData.Length;
        }

        if (readsize != size)
        {
          WellaviaDebug.LogWarning("pkt size error!");
        }

        return byteData;
      }

      return null;
    }

    /// <summary>
    /// Consumes one received chunk, which may hold several packets or end partway through a header
    /// or body. Returns false only when a header lying wholly inside this chunk has the wrong
    /// marker, and the rest of the chunk is then dropped.
    /// </summary>
    protected override bool V_OnDataReceived(byte[] data, int size)
    {
      bool ret = true;
      if (size > 0)
      {
        int readSize = 0;
        int datasize;

        string pktIdentifier;
        int recvpktsize;
        int pktsizeRead;
        while (readSize < size)
        {
          datasize = size - readSize; //剩余的数据长度

          if (_recvingPkt == null)
          {
            // Completes a header whose first bytes came in an earlier chunk.
            if (_pktHeaderTmpSize > 0)
            {
              if (_pktHeaderTmpSize + datasize >= PKT_HEADER_SIZE)
              {
                //补位
                Array.Copy(data, readSize, _pktHeaderTmp, _pktHeaderTmpSize,
                    PKT_HEADER_SIZE - _pktHeaderTmpSize);

                //读取包Identifier
                pktIdentifier = Encoding.UTF8
                    .GetString(_pktHeaderTmp, 0, PKT_IDENTIFY.Length);

                // Here a wrong marker does not return false; the header bytes are simply consumed.
                if (pktIdentifier.Equals(PKT_IDENTIFY))
                {

                  //读取包长度
                  recvpktsize = BitConverter.ToInt32(_pktHeaderTmp, PKT_IDENTIFY.Length);
                  // A length of 0 or below, or of 64 MiB minus 1024 or more, starts no body. The
                  // header is still consumed, and the following bytes are read as a new header.
                  if (recvpktsize > 0
                      && recvpktsize < 64 * 1024 * 1024 - 1024)
                  {
                    _recvingPkt = new WellaviaPacketBase(recvpktsize);
                    _recvingPktIndex = 0;
                  }
                }

                // Advance only by the bytes this chunk added to the header. Example: with 3 bytes
                // held, 5 are taken from data.
                readSize += PKT_HEADER_SIZE - _pktHeaderTmpSize;
                _pktHeaderTmpSize = 0;
              }
              else
              {
                //补位
                Array.Copy(data, readSize, _pktHeaderTmp, _pktHeaderTmpSize, datasize);
                _pktHeaderTmpSize += datasize;
                break;
              }
            }
            else
            {
              //当前数据段小于包头长度 长度字段共4字节
              if (datasize < PKT_HEADER_SIZE)
              {
                if (_pktHeaderTmp == null)
                {
                  // Larger than the header; only the first 8 bytes are used.
                  _pktHeaderTmp = new byte[PKT_HEADER_SIZE + 5];
                }

                Array.Copy(data, readSize, _pktHeaderTmp, _pktHeaderTmpSize, datasize);
                // Assignment rather than +=, because this branch runs only when nothing is held.
                _pktHeaderTmpSize = datasize;

                break;
              }

              //读取包Identifier
              pktIdentifier = Encoding.UTF8.GetString(data, readSize, PKT_IDENTIFY.Length);
              if (pktIdentifier.Equals(PKT_IDENTIFY))
              {

                //读取包长度
                recvpktsize = BitConverter.ToInt32(data, readSize + PKT_IDENTIFY.Length);
                if (recvpktsize > 0 && recvpktsize < 64 * 1024 * 1024 - 1024)
                {
                  _recvingPkt = new WellaviaPacketBase(recvpktsize);
                  _recvingPktIndex = 0;
                }
              }
              else
              {
                return false;
              }

              readSize += PKT_HEADER_SIZE;
            }
          }
          else
          {
            //包缺数据
            pktsizeRead = _recvingPkt.PacketData.Length - _recvingPktIndex;
            // The chunk ends inside the body, so copy all of it, keep the position and wait for
            // more.
            if (datasize < pktsizeRead)
            {
              Array.Copy(data, readSize, _recvingPkt.PacketData, _recvingPktIndex, datasize);
              _recvingPktIndex += datasize;
              break;
            }
            else
            {
              // Copy only the missing bytes, queue the finished packet, then keep looping over
              // whatever follows it in the chunk.
              Array.Copy(data, readSize, _recvingPkt.PacketData, _recvingPktIndex, pktsizeRead);
              _receivedQueue.Enqueue(_recvingPkt);
              _recvingPkt = null;

              _recvingPktIndex += pktsizeRead;
              readSize += pktsizeRead;
            }
          }
        }
      }
      return ret;
    }

  }
}
