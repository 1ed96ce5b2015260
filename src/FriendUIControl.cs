using UnityEngine;

/// <summary>
/// The friends screen: the player's friends or the players to add, one list at a time, and the
/// way back.
/// </summary>
public class FriendUIControl : UIBase
{
    public FriendUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new FriendUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui._btnRetuen.gameObject).onClick = OnReturn;
        UIEventListener.Get(_ui.MyFriend.gameObject).onClick = ShowMyFriend;
        UIEventListener.Get(_ui.AddFriend.gameObject).onClick = ShowAddFriend;
        ShowMyFriend(_ui.MyFriend.gameObject);
    }

    public void ShowMyFriend(GameObject go)
    {
        _ui.MyFriendItems.SetActive(true);
        _ui.AddFriendItems.SetActive(false);
    }

    public void ShowAddFriend(GameObject go)
    {
        _ui.MyFriendItems.SetActive(false);
        _ui.AddFriendItems.SetActive(true);
    }

    public void OnReturn(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI(FriendUI.UIName);
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
