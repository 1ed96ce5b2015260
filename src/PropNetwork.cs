using System.IO;
using fogs.proto.msg;
using ProtoBuf;

/// <summary>
/// The item screen's traffic with the plat server: draws of items, and the steps done of the
/// guides, which the server answers with the next step (NewGuideNetWork reads the answer).
/// </summary>
public class PropNetwork
{
    public void OnDoNormalGuideRequest(GuideType type, uint schedule)
    {
        DoNormalGuideRequest data = new DoNormalGuideRequest();
        data.type = type;
        data.schedule = schedule;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint)Protocol.GUIDE_NORMAL_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// A draw paid in gold, at the cost of quality 1 (GetCardQualityCost).
    /// </summary>
    public void ExtractItemRequest()
    {
        ExtractItemRequest data = new ExtractItemRequest();
        data.extracttype = 1;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint)Protocol.ITEM_EXTRACT_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void OnExtractItemResponse(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Singleton<PropModule>.Instance.ExtractItemResponse(Serializer.Deserialize<ExtractItemResponse>(msg));
    }

    public void RegisterMsg()
    {
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.ITEM_EXTRACT_RESPONSE, OnExtractItemResponse);
    }
}
