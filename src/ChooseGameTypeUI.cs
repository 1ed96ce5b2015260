using UnityEngine;

public class ChooseGameTypeUI
{
    public GameObject _uiRoot;
    public GameObject GameDiffculty;
    public GameObject SingleGameType;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/ChooseGameTypeUI");
        GameDiffculty = _uiRoot.transform.FindChild("GameDiffculty").gameObject;
        SingleGameType = _uiRoot.transform.FindChild("SingleGameType").gameObject;
    }

    public void Uninitialize()
    {
    }
}
