using System.IO;
using fogs.proto.msg;
using ProtoBuf;

public class MainPlayerNetWork
{
    public void SetHeadPicMD5(string md5)
    {
        SetHeadPic data = new SetHeadPic();
        data.acc_id = Singleton<MainPlayer>.Instance.AccountID;
        data.md5 = md5;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint)CSCMD.CSCMD_C_SET_HEAD_PIC_REQ, data.acc_id);
    }

    public void RegisterMsg()
    {
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.PLAYER_MONEY_NOTIFY, OnPlayerMoneyNotify);
    }

    /// <summary>
    /// The server tells the player's new balance whenever it changes it (a purchase, a paid name
    /// change); the replies themselves carry only their result.
    /// </summary>
    public void OnPlayerMoneyNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        PlayerMoneyNotify data = Serializer.Deserialize<PlayerMoneyNotify>(msg);
        Singleton<MainPlayer>.Instance.GoldNumber = data.gold;
        Singleton<MainPlayer>.Instance.DiamondNumber = data.diamond;
        Singleton<MainPlayer>.Instance.ChipsNumber = (int)data.chips;
        if (Singleton<UISystem>.Instance.UIIsOpen("HallUI"))
        {
            Singleton<UISystem>.Instance.HallUI.RefreshPlayer();
        }
    }
}
