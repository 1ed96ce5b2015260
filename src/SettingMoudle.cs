/*
 * Handles profile edits and feedback for the settings screens. SettingNetwork carries the
 * requests, and its response handlers call back into this singleton. A successful name or
 * signature change is stored in dataInfo. SetInfo then copies the non-empty fields into
 * MainPlayer, fires the setPlayerName and setPlayerState callbacks so listeners can refresh, and
 * closes the personal-info panel. Feedback sending depends on MainPlayer.FeedBackCount, which each
 * successful feedback response overwrites with the server's remaining count. Initialize has to run
 * first so that the responses are registered.
 */
using UnityEngine;
using fogs.proto.msg;

public class SettingMoudle : Singleton<SettingMoudle>
{
    public SettingNetwork Settingnetwork;    

    /// <summary>
    /// Holds the last successful change response; SetInfo reads it, so SettingInfo stores it before
    /// calling SetInfo.
    /// </summary>
    private ChargeCharInfoDataResp dataInfo;

    public delegate void SetPlayerName();
    /// <summary>
    /// Invoked after MainPlayer.CharName changes; a null value means nobody is listening. Assigning
    /// replaces any earlier listener, while += adds one.
    /// </summary>
    public SetPlayerName setPlayerName;

    public delegate void SetPlayerState();
    /// <summary>
    /// Invoked after MainPlayer.signature changes, under the same null and assignment rules as
    /// setPlayerName.
    /// </summary>
    public SetPlayerState setPlayerState;

    public void Initialize()
    {
        Settingnetwork = new SettingNetwork();        

        Settingnetwork.RegisterMsg();     
    }

    public void SettingInfo(ChargeCharInfoDataResp data)
    {
        dataInfo = data;
        // SetInfo applies the change to MainPlayer and closes the settings panel.
        MonoSingleton<HintManager>.Instance.AddHintStr("Thành công");
        SetInfo(null);
    }
   

    public void SetInfo(GameObject go)
    {
        // An empty field means the field is unchanged. For example, a response with an empty
        // char_name and a signature of "x" updates only the signature and fires only
        // setPlayerState.
        if (dataInfo.char_name != string.Empty)
        {
            SettingName(dataInfo.char_name);
        }
        if (dataInfo.signature != string.Empty)
        {
            SettingState(dataInfo.signature);
        }     
        
        Singleton<UISystem>.Instance.CloseGameUI("PersonalInfoSettingUI");
    }

    public void SettingName(string name)
    {
        Singleton<MainPlayer>.Instance.CharName = name;

        if (setPlayerName != null)
        {
            setPlayerName();
        }
    }
    public void SettingState(string state)
    {
        Singleton<MainPlayer>.Instance.signature= state;

        if (setPlayerState != null)
        {
            setPlayerState();
        }
    }

    public void SendFeedBack(string feedback)
    {
        // The request is sent only when FeedBackCount is above zero. The count is not decremented
        // here; it is replaced when the response arrives.
        if (Singleton<MainPlayer>.Instance.FeedBackCount > 0)
        {
            Settingnetwork.SuggestionFeedbackRequest(feedback);
        }
        else
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Hết thời gian phản hồi");
        }
    }
    public void SendFeedBackResponse(SuggestionFeedbackResponse feedbackResponse)
    {
        // On success the count comes from residue_times, and SystemSettingsUI is refreshed only if
        // it is open. Any result other than these two cases shows nothing.
        if (feedbackResponse.result == (uint) PRO_ERR.PRO_ERR_NONE)
        {
            Singleton<MainPlayer>.Instance.FeedBackCount = (int) feedbackResponse.residue_times;
            if (Singleton<UISystem>.Instance.UIIsOpen("SystemSettingsUI"))
            {
                Singleton<UISystem>.Instance.SystemSettingsUI.SetFeedBackTimes();
            }
            MonoSingleton<HintManager>.Instance.AddHintStr("Thành công");
        }
        else if (feedbackResponse.result == (uint)PRO_ERR.PRO_CHAR_INFO_CHANGETIMESEXADUS)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Hết thời gian phản hồi");
           
        }
        
    }
    public void DiamondNotEnough()
    {
        // The box is shown and then filled in; its confirm action is GotoStoreDiamond.
        Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
       
        Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Thiếu Ngọc!",
                                                          "Sửa Nick",
                                                          "Đến Shop",
                                                          GotoStoreDiamond,
                                                          MsgBoxDisType.TELETEXTDIAMOND,
                                                          MessageBoxType.None,
                                                          string.Empty,            
                                                          null,
                                                          true);
    }
    public void GotoStoreDiamond(GameObject go)
    {
        // The store's category is set to diamonds before StoreUI is shown.
        Singleton<UISystem>.Instance.StoreUI.OpenStoreUIOfType(STOREITEMTYPE.Diamond);

        Singleton<UISystem>.Instance.ShowGameUI("StoreUI");
    }
}
