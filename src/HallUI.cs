using UnityEngine;

public class HallUI
{
    public GameObject _uiRoot;
    public GameObject HeadBtn;
    public GameObject InfoDetails;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/HallUI");
        HeadBtn = _uiRoot.transform.FindChild("HeadBtn").gameObject;
        InfoDetails = _uiRoot.transform.FindChild("InfoDetails").gameObject;
        InfoDetails.SetActive(false);
    }

    public void Uninitialize()
    {
    }
}
