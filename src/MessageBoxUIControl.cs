/*
 * SetInfo stores the callback, its argument and the close flag for the next confirm. Initialize
 * wires both buttons after the view has found its widgets. Close shuts the box without any
 * callback.
 */
using UnityEngine;

/// <summary>
/// The one-button message box. Its confirm button closes it and then calls back with the object
/// the caller handed in (the button itself when none was).
/// </summary>
public class MessageBoxUIControl : UIBase
{
    public MessageBoxUI _ui;
    private UIEventListener.VoidDelegate _callBack;
    private GameObject _param;
    private bool _autoClose;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new MessageBoxUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui.ConfirmBtn).onClick = OnConfirm;
        UIEventListener.Get(_ui.CloseBtn).onClick = OnClose;
    }

    public void SetInfo(string content, string title, string btnText = "", UIEventListener.VoidDelegate callBack = null,
        MsgBoxDisType disType = MsgBoxDisType.TEXT, MessageBoxType type = MessageBoxType.None, string price = "",
        GameObject param = null, bool autoClose = true)
    {
        _ui.Content.text = content;
        _ui.Title.text = title;
        // An empty btnText keeps whatever label an earlier call left.
        if (!string.IsNullOrEmpty(btnText))
        {
            _ui.ConfirmLabel.text = btnText;
        }
        _callBack = callBack;
        _param = param;
        _autoClose = autoClose;
        // The price row shows for any currency type, or for TELETEXTDIAMOND even with type None.
        // For example, TEXT with None hides it.
        _ui.Price.SetActive(type != MessageBoxType.None || disType == MsgBoxDisType.TELETEXTDIAMOND);
        _ui.PriceLabel.text = price;
        // Only Rmb and Bean get their own icons. Every other type, None included, gets the diamond
        // sprite.
        _ui.PriceIcon.spriteName = type == MessageBoxType.Rmb ? "icon_￥" : type == MessageBoxType.Bean ? "caidou" : "diamond";
    }

    public void OnConfirm(GameObject go)
    {
        // The callback is read into a local before closing, so the one set for this showing is the
        // one called.
        UIEventListener.VoidDelegate callBack = _callBack;
        if (_autoClose)
        {
            Singleton<UISystem>.Instance.CloseGameUI("MessageBoxUI");
        }
        if (callBack != null)
        {
            // The caller's param goes to the callback in place of the clicked button when one was
            // given.
            callBack(_param != null ? _param : go);
        }
    }

    public void OnClose(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("MessageBoxUI");
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
