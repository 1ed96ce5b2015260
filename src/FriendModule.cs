using System.IO;
using fogs.proto.msg;
using ProtoBuf;

/// <summary>
/// Friend requests to the plat server; a friend it accepts joins MainPlayer.MyFriends.
/// </summary>
public class FriendModule : Singleton<FriendModule>
{
    /// <summary>
    /// The mode the friends screen is in; Null is its ordinary one, which the friend guide's end
    /// sets.
    /// </summary>
    public enum FriendType
    {
        Null
    }

    public FriendType Friendtype;

    public void Initialize()
    {
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.ADD_FRIEND_RESP, OnAddFriendResp);
        Singleton<NetWorkModule>.Instance.Register((uint)SCCMD.SCCMD_S_SEARCH_FRIEND_RESP, OnSearchFriendResp);
    }

    /// <summary>
    /// Asks the plat server for players to add: those whose name holds name (any with an empty one),
    /// or with nearby 1 those near the position the player's MyLocation told it; the reply lists
    /// them as a FriendData.
    /// </summary>
    public void SearchFriendQuest(string name, uint nearby)
    {
        SearchFriendReq data = new SearchFriendReq();
        data.name = name;
        data.nearby = nearby;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint)CSCMD.CSCMD_C_SEARCH_FRIEND_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void OnSearchFriendResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        FriendData data = Serializer.Deserialize<FriendData>(msg);
        if (Singleton<UISystem>.Instance.UIIsOpen(FriendUI.UIName))
        {
            Singleton<UISystem>.Instance.FriendUI.ShowOffered(data.friends);
        }
    }

    /// <summary>
    /// Asks the plat server to make accid a friend; the friend guide's mask points at the button
    /// that asks.
    /// </summary>
    public void AddPlattFriendQuest(uint accid, ulong charid)
    {
        Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_FRIEND, "AddFriendShade");
        AddFriendReq data = new AddFriendReq();
        data.friend_id = accid;
        data.friend_charid = charid;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint)Protocol.ADD_FRIEND_REQ, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void OnAddFriendResp(uint type, MemoryStream msg, uint accountid, uint length)
    {
        AddFriendResp data = Serializer.Deserialize<AddFriendResp>(msg);
        if (data.result == 0)
        {
            Singleton<MainPlayer>.Instance.MyFriends.Add(data.friend_info);
            MonoSingleton<HintManager>.Instance.AddHintStr(ConstString.ADDFRIENDWIN);
        }
        else if (data.result == (uint)ERROR_CODE.FRIEND_EXIST)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr(ConstString.FRIENDALREADYEXISTS);
        }
        else
        {
            MonoSingleton<HintManager>.Instance.AddHintStr(ConstString.ADDFRIENDLOSE);
        }
    }
}
