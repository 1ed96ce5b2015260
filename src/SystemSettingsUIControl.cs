/*
 * Runs the settings screen. Opening it builds or reuses the widget holder, wires the three buttons
 * and fills the feedback count. Feedback goes out through SettingMoudle and gift codes through
 * LoadingModule's network. The code's reply is shown by ExchangeCDKeyResult as one of two hints.
 */
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// The system settings: feedback to the makers and the exchange of a gift code.
/// </summary>
public class SystemSettingsUIControl : UIBase
{
    /// <summary>
    /// How many feedbacks a player may send.
    /// </summary>
    public const int FeedBackMaxTimes = 5;

    public SystemSettingsUI _ui;

    public override void Initialize()
    {
        // The holder is made once and reused on later opens; only its widget lookup is repeated.
        if (_ui == null)
        {
            _ui = new SystemSettingsUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui.SendFeedBackBtn).onClick = SendFeedBack;
        UIEventListener.Get(_ui.ExchangeBtn).onClick = ExchangeCDKey;
        UIEventListener.Get(_ui.BackBtn).onClick = Back;
        // The count is written only here and wherever else SetFeedBackTimes is called, so a
        // feedback sent while the screen is open does not change the label by itself.
        SetFeedBackTimes();
    }

    public void SendFeedBack(GameObject go)
    {
        // The input's text goes out as typed, empty included; no check against FeedBackMaxTimes is
        // made here.
        Singleton<SettingMoudle>.Instance.SendFeedBack(_ui.FeedBackInput.value);
    }

    public void SetFeedBackTimes()
    {
        // FEEDBACKLIMITTIMES gets the player's sent count as {0} and the limit as {1}, so a count
        // of 2 gives 2 of 5.
        _ui.FeedBackTimes.text = string.Format(ConstString.FEEDBACKLIMITTIMES, Singleton<MainPlayer>.Instance.FeedBackCount, FeedBackMaxTimes);
    }

    public void ExchangeCDKey(GameObject go)
    {
        Singleton<LoadingModule>.Instance.Loadingnetwork.SendExchangeCDKey(_ui.CDKeyInput.value);
    }

    public void ExchangeCDKeyResult(PrivilegeCodeResponse data)
    {
        // A result of 0 shows the success hint; any other value shows the same error hint,
        // whatever its code.
        MonoSingleton<HintManager>.Instance.AddHintStr(data.result == 0 ? ConstString.CDKEYEXCHANGESUCCESS : ConstString.CDKEYEXCHANGEERROR);
    }

    public void Back(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("SystemSettingsUI");
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
