/*
 * Checks that SendData writes message bodies byte for byte as a fresh protobuf-net runtime model
 * would, and that RecvData reads them back. Each test builds a SendData, copies its bytes into a
 * RecvData through Packet, and compares with Runtime. The last test walks every ProtoContract type
 * in both message assemblies, using reflection and Fill to build filled instances.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using LorleTor;
using ProtoBuf;
using ProtoBuf.Meta;
using protocolCoreMap;
using protocolMap;
using Xunit;

public class ProtocolTests
{
    /// <summary>
    /// A reflection-built model separate from RuntimeTypeModel.Default, used as the reference
    /// encoder that the other serializers must match.
    /// </summary>
    static readonly RuntimeTypeModel runtime = RuntimeTypeModel.Create();

    static byte[] Runtime(object msg)
    {
        MemoryStream ms = new MemoryStream();
        runtime.Serialize(ms, msg);
        return ms.ToArray();
    }

    static RecvData Packet(SendData send)
    {
        // Copies only the first RawDataSize() bytes, so RecvData is given exactly the packet
        // length.
        byte[] buf = send.RawData().Take(send.RawDataSize()).ToArray();
        return new RecvData(ref buf, buf.Length);
    }

    // The body SendData writes is what protobuf-net's runtime model writes; RecvData reads it back equal.
    static void AssertRoundTrip<T>(T msg) where T : class, IExtensible
    {
        SendData send = new SendData(7, msg);
        // Compares everything after the first 8 bytes of the packet with the runtime model's
        // output.
        byte[] body = send.RawData().Skip(8).Take(send.RawDataSize() - 8).ToArray();
        Assert.Equal(Runtime(msg), body);
        RecvData recv = Packet(send);
        Assert.Equal(7, recv.Cmd);
        T back = recv.readProtoBuf<T>();
        Assert.NotNull(back);
        // Serializing the decoded object again and getting the same bytes stands in for an Equals
        // check, which the message classes are not relied on to have.
        Assert.Equal(body, Runtime(back));
    }

    [Fact]
    public void CoreMessagesRoundTripThroughTheCoreSerializer()
    {
        AssertRoundTrip(new CMD_LOGIN_ARGS { ClientVer = "1.0.0", ServerVer = "1.0.0", AccessToken = "tok", BundleIdentifier = "b",
            ExtLoginID = "ext", Device = 1, DeviceId = "dev", UserName = "Ann", InitLogin = true });
        PRT_LOGIN_ARGS login = new PRT_LOGIN_ARGS { ack = 0, Type = 2 };
        login.platforms.Add(new PRT_LOGIN_ARGS.Platform { type = 1, identifier = "fb" });
        AssertRoundTrip(login);
    }

    [Fact]
    public void ModelMessagesRoundTripThroughTheModelSerializer()
    {
        AssertRoundTrip(new PRT_SPIN1_ARG { RewardMoney = 500, RawID = 12345678, RewardEffType = 3, RewardEffExtValue = 2, JokerPos = -1, ResultAnnoID = 9 });
        AssertRoundTrip(new PRT_PLAYER_DATA_ARG { Money = 100000, Name = "Ann", Level = 3, Exp = 20, RoomID = 1, MachineIndex = 4, KeepDateTime = -5 });
    }

    [Fact]
    public void LoginSendsTwoBlocksThatReadBackInOrder()
    {
        // Two blocks are added under one command, and they must come back in the order they were
        // added.
        SendData send = new SendData(1);
        send.AddProtoBuf(new CMD_LOGIN_ARGS { ClientVer = "1.0.0", UserName = "Ann", InitLogin = true }, true);
        send.AddProtoBuf(new CMD_LOGIN_ARG { RobotAuthCode = "robot" }, false);
        RecvData recv = Packet(send);
        Assert.Equal(1, recv.Cmd);
        CMD_LOGIN_ARGS a = recv.readProtoBuf<CMD_LOGIN_ARGS>();
        CMD_LOGIN_ARG b = recv.readProtoBuf<CMD_LOGIN_ARG>();
        Assert.Equal("Ann", a.UserName);
        Assert.True(a.InitLogin);
        Assert.Equal("robot", b.RobotAuthCode);
    }

    // Every contract of both model assemblies is in its serializer's key table, and a filled instance
    // serializes as the runtime model does and deserializes back to the same bytes.
    [Fact]
    public void EveryKeyOfBothTablesSerializesAndDeserializes()
    {
        foreach (TypeModel model in new TypeModel[] { new ProtoBufModelSerializer(), new ProtoBufModelCoreSerializer() })
        {
            // Each serializer is matched with the assembly that holds its own contracts.
            Assembly asm = model is ProtoBufModelSerializer ? typeof(PRT_SPIN1_ARG).Assembly : typeof(PRT_LOGIN_ARGS).Assembly;
            foreach (Type t in asm.GetTypes().Where(t => t.GetCustomAttribute<ProtoContractAttribute>() != null))
            {
                Assert.True(model.IsDefined(t), t.FullName);
                object msg = Fill(t, 0);
                if (msg == null) continue; // an enum with no members
                MemoryStream ms = new MemoryStream();
                model.Serialize(ms, msg);
                byte[] body = ms.ToArray();
                object back = model.Deserialize(new MemoryStream(body), null, t);
                // Enums are compared by value only; the byte checks below are for message types.
                if (t.IsEnum) { Assert.Equal(msg, back); continue; }
                Assert.True(Runtime(msg).SequenceEqual(body), t.FullName);
                Assert.True(Runtime(back).SequenceEqual(body), t.FullName);
            }
        }
    }

    /// <summary>
    /// Incremented on every Fill call, so fields filled one after another get different values.
    /// </summary>
    static int seed = 1;
    /// <summary>
    /// Builds a value of type t recursively, with members set only down to depth 3. Deeper objects
    /// are created with their members left unset, which keeps self-referencing contracts from
    /// recursing forever.
    /// </summary>
    static object Fill(Type t, int depth)
    {
        seed++;
        if (t == typeof(string)) return "s" + seed;
        if (t == typeof(bool)) return true;
        // The cast wraps seed once it passes 255.
        if (t == typeof(byte[])) return new byte[] { 1, (byte)seed };
        if (t.IsEnum) { Array v = Enum.GetValues(t); return v.Length == 0 ? null : v.GetValue(0); }
        // Converts seed to the primitive type; when seed is 5 and t is long, the result is 5L.
        if (t.IsPrimitive) return Convert.ChangeType(seed, t);
        object o = Activator.CreateInstance(t);
        foreach (PropertyInfo p in t.GetProperties().Where(p => depth < 3 && p.GetCustomAttribute<ProtoMemberAttribute>() != null))
        {
            if (p.PropertyType.IsGenericType)
            {
                // Generic members are taken to be lists the constructor has already created, so
                // items are added and the property is not set.
                IList list = (IList)p.GetValue(o);
                // Two items are added so that repeated fields carry more than one element.
                list.Add(Fill(p.PropertyType.GetGenericArguments()[0], depth + 1));
                list.Add(Fill(p.PropertyType.GetGenericArguments()[0], depth + 1));
            }
            else p.SetValue(o, Fill(p.PropertyType, depth + 1));
        }
        return o;
    }
}
