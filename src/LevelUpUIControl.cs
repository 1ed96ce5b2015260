using UnityEngine;

/// <summary>
/// The level-up popup: the level reached, and a button that closes it.
/// </summary>
public class LevelUpUIControl : UIBase
{
    private Transform _root;

    public override void Initialize()
    {
        _root = GameObject.Find("UIsystem/Camera/Anchor/Panel/LevelUpUI").transform;
        UIEventListener.Get(_root.FindChild("CloseBtn").gameObject).onClick = OnClose;
    }

    public void OnClose(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("LevelUpUI");
    }

    public void SetInfos(int level)
    {
        _root.FindChild("Level").GetComponent<UILabel>().text = string.Format(ConstString.LV, level);
    }
}
