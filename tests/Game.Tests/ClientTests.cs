using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using LorleTor;
using UnityEngine;
using Xunit;

public class ClientTests
{
    static void StepUntil(Func<bool> done)
    {
        for (int i = 0; i < 600 && !done(); i++)
        {
            PlayerLoop.Step(0.033f);
            System.Threading.Thread.Sleep(5);
        }
        Assert.True(done());
    }

    static void SendPacket(NetworkStream stream, int cmd, ProtoBuf.IExtensible msg)
    {
        SendData sendData = new SendData(cmd, msg);
        PacketCollectorType1 collector = new PacketCollectorType1();
        collector.SendPacket(sendData.RawData(), sendData.RawDataSize());
        byte[] frame = collector.ProcessSendPacketDataRaw();
        stream.Write(frame, 0, frame.Length);
    }

    [Fact]
    public void ClientAgentFillsPlayerDataAndSpinResultFromServerPackets()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        if (MainMono.Instance == null)
            new GameObject("Main").AddComponent<MainMono>();
        StepUntil(() => MainMono.ClientM != null && MainMono.ClientM.ServerRunningStat == ALVARIOApplicationBase.EServerRunningStat.Running);

        GlobalWndData.LoginServerIP = "127.0.0.1";
        GlobalWndData.LoginServerPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        MainMono.ClientM.CreateMainAgent();
        Task<TcpClient> accept = listener.AcceptTcpClientAsync();
        StepUntil(() => accept.IsCompleted);

        using (TcpClient server = accept.Result)
        {
            NetworkStream stream = server.GetStream();
            SendPacket(stream, (int)GameCmdDefine.PLAYER_DATA, new protocolMap.PRT_PLAYER_DATA_ARG { Money = 12345, Name = "Tester", Level = 3, VipLevel = 2, RoomID = 1, MachineIndex = 4 });
            SendPacket(stream, (int)GameCmdDefine.SPIN1, new protocolMap.PRT_SPIN1_ARG { RewardMoney = 80, RawID = 222222222, RewardEffType = (int)CommonLoadData.CRewardEffData.RewardType.FEVER2, RewardEffExtValue = 3, JokerPos = 4 });
            StepUntil(() => TestWndHandler.GotResult);
        }
        listener.Stop();

        PlayerData player = GlobalPlayData.Instance.MainPlayerData;
        Assert.Equal(12345UL, player.Money);
        Assert.Equal("Tester", player.Name);
        Assert.Equal(3, (int)player.Level);
        Assert.Equal(2, player.VipLevel);
        Assert.Equal(4, player.MachineIndex);
        Assert.Equal(80UL, TestWndHandler.ResultWinMoney);
        Assert.Equal(new byte[] { 2, 2, 2, 2, 2, 2, 2, 2, 2 }, TestWndHandler.ResultPatternData.BlockData);
        Assert.Equal(2, TestWndHandler.FeverLevelFake2);
        Assert.Equal(4, TestWndHandler.JokerPos);
    }
}
