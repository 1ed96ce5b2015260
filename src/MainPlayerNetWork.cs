using fogs.proto.msg;

public class MainPlayerNetWork
{
    public void SetHeadPicMD5(string md5)
    {
        SetHeadPic data = new SetHeadPic();
        data.acc_id = Singleton<MainPlayer>.Instance.AccountID;
        data.md5 = md5;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg(0, data, (uint)CSCMD.CSCMD_C_SET_HEAD_PIC_REQ, data.acc_id);
    }
}
