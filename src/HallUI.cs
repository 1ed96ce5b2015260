using UnityEngine;

public class HallUI
{
    public GameObject _uiRoot;
    public GameObject HeadBtn;
    public GameObject InfoDetails;
    public UILabel PlayerName;
    public UILabel Gold;
    public UILabel Diamond;
    public GameObject SettingBtn;
    public GameObject LogoutBtn;
    public GameObject StoreBtn;
    public UILabel Signature;
    public GameObject EditInfoBtn;
    public UITexture HeadTex;
    public GameObject PhotoBtn;
    public GameObject Notice;
    public GameObject NoticeGrid;
    public GameObject NoticeCloseBtn;
    public GameObject FashionBtn;
    public GameObject FriendBtn;
    public GameObject ActivityBtn;
    public GameObject ChooseGameTypeBtn;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/HallUI");
        HeadBtn = _uiRoot.transform.FindChild("HeadBtn").gameObject;
        InfoDetails = _uiRoot.transform.FindChild("InfoDetails").gameObject;
        InfoDetails.SetActive(false);
        PlayerName = _uiRoot.transform.FindChild("PlayerName").GetComponent<UILabel>();
        Gold = _uiRoot.transform.FindChild("Gold").GetComponent<UILabel>();
        Diamond = _uiRoot.transform.FindChild("Diamond").GetComponent<UILabel>();
        SettingBtn = _uiRoot.transform.FindChild("SettingBtn").gameObject;
        LogoutBtn = _uiRoot.transform.FindChild("InfoDetails/LogoutBtn").gameObject;
        StoreBtn = _uiRoot.transform.FindChild("StoreBtn").gameObject;
        Signature = _uiRoot.transform.FindChild("InfoDetails/Signature").GetComponent<UILabel>();
        EditInfoBtn = _uiRoot.transform.FindChild("InfoDetails/EditInfoBtn").gameObject;
        HeadTex = _uiRoot.transform.FindChild("HeadBtn/HeadTex").GetComponent<UITexture>();
        PhotoBtn = _uiRoot.transform.FindChild("InfoDetails/PhotoBtn").gameObject;
        Notice = _uiRoot.transform.FindChild("Notice").gameObject;
        NoticeGrid = _uiRoot.transform.FindChild("Notice/Grid").gameObject;
        NoticeCloseBtn = _uiRoot.transform.FindChild("Notice/CloseBtn").gameObject;
        Notice.SetActive(false);
        FashionBtn = _uiRoot.transform.FindChild("FashionBtn").gameObject;
        FriendBtn = _uiRoot.transform.FindChild("FriendBtn").gameObject;
        ActivityBtn = _uiRoot.transform.FindChild("ActivityBtn").gameObject;
        ChooseGameTypeBtn = _uiRoot.transform.FindChild("ChooseGameTypeBtn").gameObject;
    }

    public void Uninitialize()
    {
    }
}
