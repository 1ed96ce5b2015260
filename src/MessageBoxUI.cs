/*
 * Looks up the message box's labels, buttons and price widgets under one scene path and keeps them
 * for MessageBoxUIControl to fill. Initialize must run before any field is read, and each lookup
 * assumes its child exists.
 */
using UnityEngine;

public class MessageBoxUI
{
    public GameObject _uiRoot;
    public UILabel Title;
    public UILabel Content;
    public GameObject ConfirmBtn;
    public UILabel ConfirmLabel;
    public GameObject CloseBtn;
    public GameObject Price;
    public UILabel PriceLabel;
    public UISprite PriceIcon;

    public void Initialize()
    {
        // GameObject.Find returns only active objects, so the box's root must be active when this
        // runs.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/MessageBoxUI");
        Title = _uiRoot.transform.FindChild("Title").GetComponent<UILabel>();
        Content = _uiRoot.transform.FindChild("Content").GetComponent<UILabel>();
        ConfirmBtn = _uiRoot.transform.FindChild("ConfirmBtn").gameObject;
        ConfirmLabel = _uiRoot.transform.FindChild("ConfirmBtn/Label").GetComponent<UILabel>();
        CloseBtn = _uiRoot.transform.FindChild("CloseBtn").gameObject;
        Price = _uiRoot.transform.FindChild("Price").gameObject;
        PriceLabel = _uiRoot.transform.FindChild("Price/Label").GetComponent<UILabel>();
        PriceIcon = _uiRoot.transform.FindChild("Price/Icon").GetComponent<UISprite>();
    }

    /// <summary>
    /// Nothing to release here: the fields only point at objects in the scene.
    /// </summary>
    public void Uninitialize()
    {
    }
}
