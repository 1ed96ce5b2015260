/*
 * Carries the two wardrobe messages. Each Send method builds a request and sends it over
 * PlatNetWork with the player's AccountID. Each On handler deserializes the matching reply and
 * passes it to MyChestModule or FashionModule. RegisterMsg must run before a reply arrives, or its
 * handler is not hooked, and FashionModule.Initialize calls it as soon as it creates this object.
 */
using System.IO;
using fogs.proto.msg;
using ProtoBuf;

/// <summary>
/// Sends the wardrobe and renewal requests over PlatNetWork and hands their replies to the
/// modules.
/// </summary>
public class FashionNetwork
{
    public void SendMyChestAvatarReq()
    {
        // No field of the request is set, so only the protocol id says what is asked.
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, new MyChestAvatarReq(), (uint) Protocol.MY_CHEST_AVATAR_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendContinueBuyAvatarReq(ulong uuid, uint avatarID)
    {
        ContinueBuyAvatarReq request = new ContinueBuyAvatarReq();
        request.uuid = uuid;
        request.avatar_id = avatarID;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, request, (uint) Protocol.CONTINUE_BUY_AVATAR_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void OnMyChestAvatarResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Singleton<MyChestModule>.Instance.OnChestAvatars(Serializer.Deserialize<MyChestAvatarResp>(msg));
    }

    public void OnContinueBuyAvatarResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        Singleton<FashionModule>.Instance.OnContinueBuyOutDateAvatar(Serializer.Deserialize<ContinueBuyAvatarResp>(msg));
    }

    public void RegisterMsg()
    {
        Singleton<NetWorkModule>.Instance.Register((uint) Protocol.MY_CHEST_AVATAR_RESP, OnMyChestAvatarResp);
        Singleton<NetWorkModule>.Instance.Register((uint) Protocol.CONTINUE_BUY_AVATAR_RESP, OnContinueBuyAvatarResp);
    }
}
