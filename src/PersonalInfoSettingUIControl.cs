using UnityEngine;

/// <summary>
/// The player's name and signature, changed together by one request; SettingMoudle applies a
/// successful change and closes this screen.
/// </summary>
public class PersonalInfoSettingUIControl : UIBase
{
    public PersonalInfoSettingUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new PersonalInfoSettingUI();
        }
        _ui.Initialize();
        _ui.NameInput.value = Singleton<MainPlayer>.Instance.CharName;
        _ui.SignatureInput.value = Singleton<MainPlayer>.Instance.signature;
        UIEventListener.Get(_ui.ConfirmBtn).onClick = Confirm;
        UIEventListener.Get(_ui.BackBtn).onClick = Back;
    }

    public void Confirm(GameObject go)
    {
        Singleton<SettingMoudle>.Instance.Settingnetwork.SendInfoDataReq(_ui.NameInput.value, _ui.SignatureInput.value);
    }

    public void Back(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("PersonalInfoSettingUI");
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
