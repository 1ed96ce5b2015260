/*
 * SetInfo stores both callbacks and the close flag. Both buttons go through Choose, so confirm and
 * cancel differ only in which callback runs, each receiving the clicked button.
 */
using UnityEngine;

/// <summary>
/// The two-choice box: confirm and cancel each close it, then call their callbacks.
/// </summary>
public class MessageTwoChooseBoxUIControl : UIBase
{
    public MessageTwoChooseBoxUI _ui;
    private UIEventListener.VoidDelegate _confirm;
    private UIEventListener.VoidDelegate _cancel;
    private bool _autoClose;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new MessageTwoChooseBoxUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui.ConfirmBtn).onClick = OnConfirm;
        UIEventListener.Get(_ui.CancelBtn).onClick = OnCancel;
    }

    public void SetInfo(string content, UIEventListener.VoidDelegate confirm, UIEventListener.VoidDelegate cancel = null,
        string confirmText = null, string title = null, bool autoClose = true)
    {
        _ui.Content.text = content;
        // A null title clears the old one, while a null confirmText leaves the earlier label.
        if (title != null)
        {
            _ui.Title.text = title;
        }
        else
        {
            _ui.Title.text = string.Empty;
        }
        if (confirmText != null)
        {
            _ui.ConfirmLabel.text = confirmText;
        }
        _confirm = confirm;
        _cancel = cancel;
        _autoClose = autoClose;
    }

    public void OnConfirm(GameObject go)
    {
        Choose(_confirm, go);
    }

    public void OnCancel(GameObject go)
    {
        Choose(_cancel, go);
    }

    private void Choose(UIEventListener.VoidDelegate callBack, GameObject go)
    {
        // With autoClose false the box stays open after the click, and its buttons stay live.
        if (_autoClose)
        {
            Singleton<UISystem>.Instance.CloseGameUI("MessageTwochooseUI");
        }
        // Cancel's callback defaults to null, so cancel then only closes the box.
        if (callBack != null)
        {
            callBack(go);
        }
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
