using UnityEngine;

/// <summary>
/// The hall: the player's head and details, and the ways into the other screens.
/// </summary>
public class HallUIControl : UIBase
{
    public HallUI _ui;
    /// <summary>
    /// The details of a friend opened from the hall, while one is shown.
    /// </summary>
    public GameObject FriendDetail;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new HallUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui.HeadBtn).onClick = OpenInfoDetails;
        UIEventListener.Get(_ui.SettingBtn).onClick = OpenSetting;
        UIEventListener.Get(_ui.LogoutBtn).onClick = Singleton<LoadingModule>.Instance.SendLogoutReq;
        UIEventListener.Get(_ui.ChooseGameTypeBtn).onClick = GotoChooseGameType;
        RefreshPlayer();
    }

    /// <summary>
    /// Shows the player's name and money as MainPlayer holds them.
    /// </summary>
    public void RefreshPlayer()
    {
        _ui.PlayerName.text = Singleton<MainPlayer>.Instance.CharName;
        _ui.Gold.text = Singleton<MainPlayer>.Instance.GoldNumber.ToString();
        _ui.Diamond.text = Singleton<MainPlayer>.Instance.DiamondNumber.ToString();
    }

    public void GotoChooseGameType(GameObject go)
    {
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.ChooseGameTypeState.StateName);
    }

    public void OpenSetting(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI("SystemSettingsUI");
    }

    /// <summary>
    /// The head button opens the player's details; any other caller, such as the back key, closes
    /// them.
    /// </summary>
    public void OpenInfoDetails(GameObject go)
    {
        _ui.InfoDetails.SetActive(go == _ui.HeadBtn);
    }

    public void DestoryFriendDetail(bool isDestroy)
    {
        if (isDestroy && FriendDetail != null)
        {
            Object.Destroy(FriendDetail);
            FriendDetail = null;
        }
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
