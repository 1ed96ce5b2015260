/*
 * Checks TNetWork's framing. Pack writes a 12-byte header of command, account id and body length
 * as little-endian 32-bit values, followed by the body. FrameReader buffers fed bytes until
 * TryUnpack can take one whole frame and keeps any rest for the next call.
 */
using System.Linq;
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

        // Five bytes is less than the 12-byte header, so no frame is ready yet.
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
}
