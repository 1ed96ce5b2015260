using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using fogs.proto.msg;
using ProtoBuf;
using Xunit;

public class NetworkTests
{
    [Fact]
    public void ReaderJoinsASplitFrameAndSeparatesTwoFramesInOneRead()
    {
        byte[] first = TNetWork.Pack(7, 42, new byte[] { 1, 2, 3 });
        byte[] second = TNetWork.Pack(8, 43, new byte[0]);
        Assert.Equal(new byte[] { 7, 0, 0, 0, 42, 0, 0, 0, 3, 0, 0, 0, 1, 2, 3 }, first);
        TNetWork.FrameReader reader = new TNetWork.FrameReader();
        uint cmd, accid;
        byte[] body;

        reader.Feed(first, 0, 5);
        Assert.False(reader.TryUnpack(out cmd, out accid, out body));
        reader.Feed(first, 5, first.Length - 5);
        Assert.True(reader.TryUnpack(out cmd, out accid, out body));
        Assert.Equal(new uint[] { 7, 42 }, new[] { cmd, accid });
        Assert.Equal(new byte[] { 1, 2, 3 }, body);

        byte[] both = first.Concat(second).ToArray();
        reader.Feed(both, 0, both.Length);
        Assert.True(reader.TryUnpack(out cmd, out accid, out body));
        Assert.Equal(7u, cmd);
        Assert.True(reader.TryUnpack(out cmd, out accid, out body));
        Assert.Equal(new uint[] { 8, 43 }, new[] { cmd, accid });
        Assert.Empty(body);
        Assert.False(reader.TryUnpack(out cmd, out accid, out body));
    }

    [Fact]
    public void UnknownAccountGetsTheCodeShownAsNoSuchAccount()
    {
        ServerStandIn servers = new ServerStandIn();
        servers.Start(0, 0, 0);
        NetWorkModule module = new NetWorkModule();
        try
        {
            QuestCDKeyResp got = null;
            module.Register((uint) SCCMD.SCCMD_S_ENTER_SERVER_RESP,
                (type, msg, accountid, length) => got = Serializer.Deserialize<QuestCDKeyResp>(msg));
            module.LoginNetWork.ConnectToServer("127.0.0.1", servers.LoginPort);
            QuestCDKey send = new QuestCDKey { game_ver = "1", res_ver = "1", cdkey = "nobody", password = "secret" };
            module.LoginNetWork.SendMsg(0, send, (uint) CSCMD.CSCMD_C_QUEST_CDKEY_REQ, 0);

            Stopwatch clock = Stopwatch.StartNew();
            while (got == null && clock.Elapsed < TimeSpan.FromSeconds(5))
            {
                Thread.Sleep(10);
                module.Update();
            }

            // LoadingModule.CheckErrortype shows 109 as "TK rỗng".
            Assert.NotNull(got);
            Assert.Equal(109, got.result);
        }
        finally
        {
            module.LoginNetWork.Closed();
            servers.Stop();
        }
    }
}
