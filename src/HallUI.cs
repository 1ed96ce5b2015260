/*
 * Holds the hall screen's widgets, found by path under one fixed root in the scene. Initialize
 * must run before any field is read, since every field starts null and is filled only there. It
 * also hides the details panel and the nearby ranking list, so the hall opens with both closed.
 * Uninitialize does nothing, so the references stay set after it.
 */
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
    // The player's HP widget, its hearts the HP effect's anchors, and its count.
    public GameObject HP;
    public UILabel HPNum;
    public GameObject FashionBtn;
    public GameObject FriendBtn;
    public GameObject ActivityBtn;
    public GameObject ChooseGameTypeBtn;
    // The ranking's tab of the players nearby, and its list.
    public GameObject buttonNearBy;
    public GameObject rankNearByPN;
    public GameObject PVEBtn;
    public GameObject PropBtn;

    public void Initialize()
    {
        // GameObject.Find returns null if the hall root is missing or inactive, and then the first
        // FindChild below fails.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/HallUI");
        HeadBtn = _uiRoot.transform.FindChild("HeadBtn").gameObject;
        InfoDetails = _uiRoot.transform.FindChild("InfoDetails").gameObject;
        // Hidden at once so the details show only after the head button is clicked.
        InfoDetails.SetActive(false);
        PlayerName = _uiRoot.transform.FindChild("PlayerName").GetComponent<UILabel>();
        Gold = _uiRoot.transform.FindChild("Gold").GetComponent<UILabel>();
        Diamond = _uiRoot.transform.FindChild("Diamond").GetComponent<UILabel>();
        SettingBtn = _uiRoot.transform.FindChild("SettingBtn").gameObject;
        // These widgets sit under InfoDetails, which was just hidden; Transform.FindChild searches
        // by path whatever the active state, so they are still found.
        LogoutBtn = _uiRoot.transform.FindChild("InfoDetails/LogoutBtn").gameObject;
        StoreBtn = _uiRoot.transform.FindChild("StoreBtn").gameObject;
        Signature = _uiRoot.transform.FindChild("InfoDetails/Signature").GetComponent<UILabel>();
        EditInfoBtn = _uiRoot.transform.FindChild("InfoDetails/EditInfoBtn").gameObject;
        HeadTex = _uiRoot.transform.FindChild("HeadBtn/HeadTex").GetComponent<UITexture>();
        PhotoBtn = _uiRoot.transform.FindChild("InfoDetails/PhotoBtn").gameObject;
        HP = _uiRoot.transform.FindChild("HP").gameObject;
        HPNum = _uiRoot.transform.FindChild("HP/Num").GetComponent<UILabel>();
        FashionBtn = _uiRoot.transform.FindChild("FashionBtn").gameObject;
        FriendBtn = _uiRoot.transform.FindChild("FriendBtn").gameObject;
        ActivityBtn = _uiRoot.transform.FindChild("ActivityBtn").gameObject;
        ChooseGameTypeBtn = _uiRoot.transform.FindChild("ChooseGameTypeBtn").gameObject;
        buttonNearBy = _uiRoot.transform.FindChild("Rank/NearBy").gameObject;
        rankNearByPN = _uiRoot.transform.FindChild("Rank/NearByPanel").gameObject;
        // Hidden until the nearby tab is pressed.
        rankNearByPN.SetActive(false);
        PVEBtn = _uiRoot.transform.FindChild("PVEBtn").gameObject;
        PropBtn = _uiRoot.transform.FindChild("PropBtn").gameObject;
    }

    public void Uninitialize()
    {
    }
}
