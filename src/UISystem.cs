using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens and closes the game's screens by name. A screen's view is its prefab placed under
/// UIsystem/Camera/Anchor/Panel with the screen's name; its control is made once and kept.
/// </summary>
public class UISystem
{
    public List<string> OpeningUI = new List<string>();
    public Transform parentTran;
    public GameObject UISystemBG;

    public LogoUIControl LogoUI;
    public MessageTwoChooseBoxUIControl MessageTwoChooseBoxUI;
    public HallUIControl HallUI;
    public TaskUIControl TaskUI;
    public MessageBoxUIControl MessageBoxUI;
    public LoginUIControl LoginUI;
    public StoreUIControl StoreUI;
    public SystemSettingsUIControl SystemSettingsUI;
    public ChooseGameTypeUIControl ChooseGameTypeUI;
    public FashionUIControl FashionUI;
    public RoomUIControl RoomUI;

    public void Initialize()
    {
        GameObject root = new GameObject("UIsystem");
        Object.DontDestroyOnLoad(root);
        Transform camera = AddChild(root.transform, "Camera");
        parentTran = AddChild(AddChild(camera, "Anchor"), "Panel");
        UISystemBG = AddChild(parentTran, "UISystemBG").gameObject;
        // Its new-guide flag is read and reset at logout, whether or not the screen was opened.
        ChooseGameTypeUI = new ChooseGameTypeUIControl();
    }

    public void Uninitialize()
    {
        foreach (string name in OpeningUI.ToArray())
        {
            CloseGameUI(name);
        }
    }

    private static Transform AddChild(Transform parent, string name)
    {
        Transform child = new GameObject(name).transform;
        child.parent = parent;
        return child;
    }

    private UIBase GetControl(string name)
    {
        switch (name)
        {
            case "LogoUI": return LogoUI ?? (LogoUI = new LogoUIControl());
            case "MessageTwochooseUI": return MessageTwoChooseBoxUI ?? (MessageTwoChooseBoxUI = new MessageTwoChooseBoxUIControl());
            case "HallUI": return HallUI ?? (HallUI = new HallUIControl());
            case "TaskUI": return TaskUI ?? (TaskUI = new TaskUIControl());
            case "MessageBoxUI": return MessageBoxUI ?? (MessageBoxUI = new MessageBoxUIControl());
            case "LoginUI": return LoginUI ?? (LoginUI = new LoginUIControl());
            case "StoreUI": return StoreUI ?? (StoreUI = new StoreUIControl());
            case "SystemSettingsUI": return SystemSettingsUI ?? (SystemSettingsUI = new SystemSettingsUIControl());
            case "ChooseGameTypeUI": return ChooseGameTypeUI ?? (ChooseGameTypeUI = new ChooseGameTypeUIControl());
            case "FashionUI": return FashionUI ?? (FashionUI = new FashionUIControl());
            case "RoomUI": return RoomUI ?? (RoomUI = new RoomUIControl());
            default: return null;
        }
    }

    public bool UIIsOpen(string name)
    {
        return OpeningUI.Contains(name);
    }

    public void ShowGameUI(string name)
    {
        UIBase control = GetControl(name);
        if (control == null)
        {
            Debug.LogError("No screen " + name);
            return;
        }
        // Opening a screen that is open builds it again from its prefab.
        CloseGameUI(name);
        GameObject view = CommonFunction.InstantiateObject(ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/" + name), parentTran);
        view.name = name;
        OpeningUI.Add(name);
        control.Initialize();
    }

    public void CloseGameUI(string name)
    {
        if (!OpeningUI.Contains(name))
        {
            return;
        }
        OpeningUI.Remove(name);
        UIBase control = GetControl(name);
        control.Uninitialize();
        control.Destroy();
        Transform view = parentTran.FindChild(name);
        if (view != null)
        {
            // Hidden at once, so a Find before the end of the frame no longer sees it.
            view.gameObject.SetActive(false);
            Object.Destroy(view.gameObject);
        }
    }
}
