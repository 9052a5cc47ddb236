/*
 * Runs the game client against a TcpListener on loopback that plays the game server. ConnectClient
 * starts the client through ClientLoop, points its login address at the listener and steps the
 * player loop until the client's socket is accepted. SendPacket writes server packets to the
 * client, and ReceivePacket reads the client's packets back. CloseServer must end each test: the
 * next test's StartClient waits for MainAgent to be null, and CloseServer waits for exactly that.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using LorleTor;
using UnityEngine;
using Xunit;
using static ClientLoop;

public class ClientTests
{
    /// <summary>
    /// SendData packs the command and protobuf message into a payload. A fresh PacketCollectorType1
    /// then wraps that payload in its framing, and the framed bytes are written straight to the
    /// client's socket.
    /// </summary>
    static void SendPacket(NetworkStream stream, int cmd, ProtoBuf.IExtensible msg)
    {
        SendData sendData = new SendData(cmd, msg);
        PacketCollectorType1 collector = new PacketCollectorType1();
        collector.SendPacket(sendData.RawData(), sendData.RawDataSize());
        byte[] frame = collector.ProcessSendPacketDataRaw();
        stream.Write(frame, 0, frame.Length);
    }

    // Starts the client (once) and connects its main agent to a listener of the test; returns the server side.
    static TcpClient ConnectClient(TcpListener listener)
    {
        StartClient();

        // The listener was bound to port 0, so the port the OS gave it is read from its endpoint.
        GlobalWndData.LoginServerIP = "127.0.0.1";
        GlobalWndData.LoginServerPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        MainMono.ClientM.CreateMainAgent();
        // The accept is awaited while StepUntil keeps the client's loop running. If the client has
        // not connected after 600 steps, StepUntil's assertion fails.
        Task<TcpClient> accept = listener.AcceptTcpClientAsync();
        StepUntil(() => accept.IsCompleted);
        return accept.Result;
    }

    // The server goes away; the client, never entered, drops its agent and shows the title.
    static void CloseServer(TcpListener listener, TcpClient server)
    {
        server.Close();
        listener.Stop();
        StepUntil(() => MainMono.ClientM.MainAgent == null);
    }

    // Steps the client until it has sent a packet with this command; returns it.
    static RecvData ReceivePacket(NetworkStream stream, PacketCollectorType1 collector, int cmd)
    {
        // The collector is passed in, so a frame split across reads is finished on a later call.
        // Packets with other commands are read and dropped. Once a match is found, packets behind
        // it in the same read stay queued in the collector.
        RecvData found = null;
        byte[] buffer = new byte[65536];
        StepUntil(() =>
        {
            while (found == null && stream.DataAvailable)
            {
                collector.OnDataReceived(buffer, stream.Read(buffer, 0, buffer.Length));
                for (WellaviaPacketBase pkt = collector.GetReceivedPacket(); pkt != null && found == null; pkt = collector.GetReceivedPacket())
                {
                    byte[] bytes = pkt.PacketData;
                    RecvData recv = new RecvData(ref bytes, bytes.Length);
                    if (recv.Cmd == cmd) found = recv;
                }
            }
            return found != null;
        });
        return found;
    }

    [Fact]
    public void ClientAgentFillsPlayerDataAndSpinResultFromServerPackets()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        TcpClient server = ConnectClient(listener);
        NetworkStream stream = server.GetStream();
        SendPacket(stream, (int)GameCmdDefine.PLAYER_DATA, new protocolMap.PRT_PLAYER_DATA_ARG { Money = 12345, Name = "Tester", Level = 3, VipLevel = 2, RoomID = 1, MachineIndex = 4 });
        SendPacket(stream, (int)GameCmdDefine.SPIN1, new protocolMap.PRT_SPIN1_ARG { RewardMoney = 80, RawID = 222222222, RewardEffType = (int)CommonLoadData.CRewardEffData.RewardType.FEVER2, RewardEffExtValue = 3, JokerPos = 4 });
        // The spin result is only checked after the test handler reports that it received one.
        StepUntil(() => TestWndHandler.GotResult);
        CloseServer(listener, server);

        PlayerData player = GlobalPlayData.Instance.MainPlayerData;
        Assert.Equal(12345UL, player.Money);
        Assert.Equal("Tester", player.Name);
        Assert.Equal(3, (int)player.Level);
        Assert.Equal(2, player.VipLevel);
        Assert.Equal(4, player.MachineIndex);
        Assert.Equal(80UL, TestWndHandler.ResultWinMoney);
        // RawID 222222222 is expected to come back as nine blocks, each 2.
        Assert.Equal(new byte[] { 2, 2, 2, 2, 2, 2, 2, 2, 2 }, TestWndHandler.ResultPatternData.BlockData);
        Assert.Equal(2, TestWndHandler.FeverLevelFake2);
        Assert.Equal(4, TestWndHandler.JokerPos);
    }

    [Fact]
    public void PurchaseIsRefusedUnpaidAndAPaidReceiptIsKeptAndResentUntilConfirmed()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        TcpClient server = ConnectClient(listener);
        NetworkStream stream = server.GetStream();
        PacketCollectorType1 collector = new PacketCollectorType1();
        ClientIAPManager iap = new ClientIAPManager();
        string refused = null;
        // The assertion right after this call relies on the callback having run during the call. A
        // product that is not marked paid is refused with the error "unpaid".
        iap.PurchaseConsumableProduct("coin_1", (ok, error) => refused = ok ? "paid" : error);
        Assert.Equal("unpaid", refused);

        StorePlugin.MarkPaid("coin_1");
        iap.PurchaseConsumableProduct("coin_1", (ok, error) => Assert.True(ok));
        protocolCoreMap.CMD_IAP_ARG sent = ReceivePacket(stream, collector, (int)CRootCmdDefine.IAP).readProtoBuf<protocolCoreMap.CMD_IAP_ARG>();
        Assert.True(StorePlugin.Verify(sent.Data, sent.Signature));

        // a later run loads the unconfirmed receipt and sends it again until the server confirms it
        ClientIAPManager nextRun = new ClientIAPManager();
        // A new manager simulates a later run: it loads the saved, unconfirmed receipt and must
        // send the same OrderId again.
        nextRun.LoadPurchasedItem();
        nextRun.ReqPurchasedItems();
        Assert.Equal(sent.OrderId, ReceivePacket(stream, collector, (int)CRootCmdDefine.IAP).readProtoBuf<protocolCoreMap.CMD_IAP_ARG>().OrderId);
        // Confirming the order consumes the product and clears the saved receipt list.
        nextRun.UpdatePurchasedItem(sent.OrderId, (int)IAPItemBase.ReturnType.MoneyPoint);
        Assert.Contains("coin_1", StorePlugin.Consumed);
        Assert.Equal(string.Empty, PlayerPrefs.GetString("IAP_PURCHASED"));
        CloseServer(listener, server);
    }
}
