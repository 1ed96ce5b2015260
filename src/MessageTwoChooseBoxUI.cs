/*
 * Finds the two-choice box under its scene path and keeps its title, text, confirm label and both
 * buttons for MessageTwoChooseBoxUIControl. Initialize must run before any field is read.
 */
using UnityEngine;

public class MessageTwoChooseBoxUI
{
    public GameObject _uiRoot;
    public UILabel Title;
    public UILabel Content;
    public GameObject ConfirmBtn;
    public UILabel ConfirmLabel;
    public GameObject CancelBtn;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/MessageTwochooseUI");
        Title = _uiRoot.transform.FindChild("Title").GetComponent<UILabel>();
        Content = _uiRoot.transform.FindChild("Content").GetComponent<UILabel>();
        ConfirmBtn = _uiRoot.transform.FindChild("ConfirmBtn").gameObject;
        ConfirmLabel = _uiRoot.transform.FindChild("ConfirmBtn/Label").GetComponent<UILabel>();
        CancelBtn = _uiRoot.transform.FindChild("CancelBtn").gameObject;
    }

    public void Uninitialize()
    {
    }
}
