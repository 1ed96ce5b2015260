using fogs.proto.msg;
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
    /// <summary>
    /// Cleared by the practice guide's end; the hall has no notice popup that reads it any more.
    /// </summary>
    public bool IsShowNotice = true;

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
        UIEventListener.Get(_ui.StoreBtn).onClick = OpenStore;
        UIEventListener.Get(_ui.EditInfoBtn).onClick = OpenPersonalInfoSetting;
        Singleton<SettingMoudle>.Instance.setPlayerName += RefreshPlayer;
        Singleton<SettingMoudle>.Instance.setPlayerState += RefreshSignature;
        UIEventListener.Get(_ui.FashionBtn).onClick = OpenFashion;
        UIEventListener.Get(_ui.FriendBtn).onClick = OpenFriend;
        UIEventListener.Get(_ui.ActivityBtn).onClick = OpenActivity;
        UIEventListener.Get(_ui.ChooseGameTypeBtn).onClick = GotoChooseGameType;
        UIEventListener.Get(_ui.buttonNearBy).onClick = RefreshNearBy;
        UIEventListener.Get(_ui.PVEBtn).onClick = GotoPVE;
        UIEventListener.Get(_ui.PropBtn).onClick = OpenProp;
        RefreshPlayer();
        RefreshSignature();
        UIEventListener.Get(_ui.PhotoBtn).onClick = ChangePhoto;
        MonoSingleton<UpLoadFileManager>.Instance.LoadPhoto(Singleton<MainPlayer>.Instance.AccountID.ToString(), SetHeadPhoto,
            Singleton<MainPlayer>.Instance.Icon);
        AttachHPEffect();
    }

    /// <summary>
    /// The HP effect over the HP widget's five hearts, set up as its prefab would be: the anchors
    /// are in place before the effect first wakes.
    /// </summary>
    public void AttachHPEffect()
    {
        _ui.HP.SetActive(false);
        PlayerHPEffect effect = _ui.HP.AddComponent<PlayerHPEffect>();
        for (int i = 1; i <= 5; i++)
        {
            effect._pos.Add(_ui.HP.transform.FindChild("Heart" + i));
        }
        _ui.HP.SetActive(true);
    }

    public void RefreshSignature()
    {
        _ui.Signature.text = Singleton<MainPlayer>.Instance.signature;
    }

    public void OpenPersonalInfoSetting(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI("PersonalInfoSettingUI");
    }

    /// <summary>
    /// The player picks a photo; once cropped it shows on the head and is uploaded as the icon.
    /// </summary>
    public void ChangePhoto(GameObject go)
    {
        MonoSingleton<UpLoadFileManager>.Instance.mCallBack = PhotoPicked;
        MonoSingleton<UpLoadFileManager>.Instance.OpenPhoto(Singleton<MainPlayer>.Instance.AccountID.ToString());
    }

    public void PhotoPicked(Texture2D tex)
    {
        SetHeadPhoto(tex);
        MonoSingleton<HintManager>.Instance.AddHintStr(ConstString.CHANGEPHOTOED);
    }

    /// <summary>
    /// A player without a photo shows the default picture of the gender (0 is female).
    /// </summary>
    public void SetHeadPhoto(Texture2D tex)
    {
        if (tex == null)
        {
            tex = MonoSingleton<UpLoadFileManager>.Instance.DefaultPhoto(Singleton<MainPlayer>.Instance.Gender);
        }
        _ui.HeadTex.mainTexture = tex;
    }

    /// <summary>
    /// Shows the player's name, money and HP as MainPlayer holds them.
    /// </summary>
    public void RefreshPlayer()
    {
        _ui.PlayerName.text = Singleton<MainPlayer>.Instance.CharName;
        _ui.Gold.text = Singleton<MainPlayer>.Instance.GoldNumber.ToString();
        _ui.Diamond.text = Singleton<MainPlayer>.Instance.DiamondNumber.ToString();
        _ui.HPNum.text = Singleton<MainPlayer>.Instance.Hp.ToString();
    }

    public void OpenStore(GameObject go)
    {
        Singleton<UISystem>.Instance.StoreUI.OpenStoreUIOfType(STOREITEMTYPE.Diamond);
        Singleton<UISystem>.Instance.ShowGameUI("StoreUI");
    }

    public void GotoChooseGameType(GameObject go)
    {
        Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_SINGLE_GAME, "HallGotoChoosegametypeui");
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.ChooseGameTypeState.StateName);
    }

    public void OpenSetting(GameObject go)
    {
        Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_WELCOME, "SetShade");
        Singleton<UISystem>.Instance.ShowGameUI("SystemSettingsUI");
    }

    public void OpenFashion(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI("FashionUI");
    }

    public void OpenFriend(GameObject go)
    {
        Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_FRIEND, "HallGotoFriendShade");
        Singleton<UISystem>.Instance.ShowGameUI("FriendUI");
    }

    public void OpenActivity(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI("ActivityUI");
    }

    /// <summary>
    /// The ranking's list of the players nearby, from its top.
    /// </summary>
    public void RefreshNearBy(GameObject go)
    {
        _ui.rankNearByPN.SetActive(true);
        _ui.rankNearByPN.GetComponent<UIScrollView>().ResetPosition();
    }

    public void GotoPVE(GameObject go)
    {
        Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_PVE, "HallGotoPVEui");
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.PVEChooseLevelState.StateName);
    }

    public void OpenProp(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI("PropUI");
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
        Singleton<SettingMoudle>.Instance.setPlayerName -= RefreshPlayer;
        Singleton<SettingMoudle>.Instance.setPlayerState -= RefreshSignature;
        _ui.Uninitialize();
    }
}
