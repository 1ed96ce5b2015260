using System.IO;
using fogs.proto.msg;
using ProtoBuf;
using Xunit;

public class MessageTests
{
    [Fact]
    public void NestedRepeatedMessageWithEnumSurvivesRoundTrip()
    {
        OperateLevelItem sent = new OperateLevelItem();
        sent.type = OperateLevelItem.OperateType.DELETE_ITEM;
        sent.item.Add(new Item { id = 30038 });
        sent.item.Add(new Item { id = 7 });
        MemoryStream stream = new MemoryStream();
        Serializer.Serialize(stream, sent);
        stream.Position = 0;

        OperateLevelItem got = Serializer.Deserialize<OperateLevelItem>(stream);

        Assert.Equal(OperateLevelItem.OperateType.DELETE_ITEM, got.type);
        Assert.Equal(new uint[] { 30038, 7 }, got.item.ConvertAll(i => i.id).ToArray());
    }

    [Fact]
    public void AbsentOptionalFieldsReadAsTheirDefaults()
    {
        // Only tag 2 (cdkey_type = 5) is on the wire; the strings stay empty, not null.
        PrivilegeCodeInfo got = Serializer.Deserialize<PrivilegeCodeInfo>(new MemoryStream(new byte[] { 0x10, 0x05 }));

        Assert.Equal(5u, got.cdkey_type);
        Assert.Equal("", got.cdkey_describe);
        Assert.Equal("", got.s_ciphertext);
        Assert.Equal(0u, got.t_start_time);
    }
}
