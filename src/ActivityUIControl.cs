using UnityEngine;

/// <summary>
/// The activity screen: it opens on an event's details; their close button, like the mail
/// view's, closes the screen.
/// </summary>
public class ActivityUIControl : UIBase
{
    public ActivityUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new ActivityUI();
        }
        _ui.Initialize();
        _ui.EventDetails.SetActive(true);
        UIEventListener.Get(_ui.CloseEventButton.gameObject).onClick = OnClose;
        UIEventListener.Get(_ui.ReceiveCloseButton.gameObject).onClick = OnClose;
    }

    public void OnClose(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("ActivityUI");
    }
}
