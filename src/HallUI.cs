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
        ChooseGameTypeBtn = _uiRoot.transform.FindChild("ChooseGameTypeBtn").gameObject;
    }

    public void Uninitialize()
    {
    }
}
