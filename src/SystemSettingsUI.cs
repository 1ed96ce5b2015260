/*
 * Finds the settings screen's widgets under a fixed scene path: the feedback input, send button
 * and count label, the gift-code input and exchange button, and the back button.
 */
using UnityEngine;

public class SystemSettingsUI
{
    public GameObject _uiRoot;
    public UIInput FeedBackInput;
    public GameObject SendFeedBackBtn;
    public UILabel FeedBackTimes;
    public UIInput CDKeyInput;
    public GameObject ExchangeBtn;
    public GameObject BackBtn;

    public void Initialize()
    {
        // Every lookup below is relative to this root, and a missing child throws here.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/SystemSettingsUI");
        FeedBackInput = _uiRoot.transform.FindChild("FeedBack/Input").GetComponent<UIInput>();
        SendFeedBackBtn = _uiRoot.transform.FindChild("FeedBack/SendBtn").gameObject;
        FeedBackTimes = _uiRoot.transform.FindChild("FeedBack/Times").GetComponent<UILabel>();
        CDKeyInput = _uiRoot.transform.FindChild("CDKey/Input").GetComponent<UIInput>();
        ExchangeBtn = _uiRoot.transform.FindChild("CDKey/ExchangeBtn").gameObject;
        BackBtn = _uiRoot.transform.FindChild("BackBtn").gameObject;
    }

    /// <summary>
    /// Nothing is released; the references stay until the next Initialize.
    /// </summary>
    public void Uninitialize()
    {
    }
}
