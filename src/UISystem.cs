/*
 * Builds a UIsystem/Camera/Anchor/Panel tree that survives scene loads and makes one control
 * object for each UIBase field, then opens and closes screens by name. GetControl maps a screen
 * name to its control. ShowGameUI loads Prefabs_UI/<name> under the panel, records the view in
 * _views and the name in OpeningUI, and then calls the control's Initialize. CloseGameUI undoes
 * these steps, calling Uninitialize and Destroy before removing the view. Initialize must run
 * before any screen opens, because parentTran and the controls are created there.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Opens and closes the game's screens by name. A screen's view is its prefab placed under
/// UIsystem/Camera/Anchor/Panel with the screen's name; its control is made once and kept.
/// </summary>
public class UISystem : Singleton<UISystem>
{
    /// <summary>
    /// Names of the open screens in the order they were opened. A name appears at most once,
    /// because ShowGameUI closes a screen before adding its name again.
    /// </summary>
    public List<string> OpeningUI = new List<string>();
    public Transform parentTran;
    public GameObject UISystemBG;
    /// <summary>
    /// Maps each open screen's name to its instantiated view; its keys match the names in
    /// OpeningUI.
    /// </summary>
    private readonly Dictionary<string, GameObject> _views = new Dictionary<string, GameObject>();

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
    public WaitUIControl WaitUI;
    public PersonalInfoSettingUIControl PersonalInfoSettingUI;
    public FriendUIControl FriendUI;
    public ActivityUIControl ActivityUI;
    public GameUIControl GameUI;
    public ChatUIControl ChatUI;
    public LevelUpUIControl LevelUpUI;
    public RoomUIControl RoomUI;
    public ShadeUIControl ShadeUI;
    public PropUIControl PropUI;
    public PVEUIControl PVEUI;
    // The character's details, opened by the item guide: nothing looks up its widgets.
    public UIBase RoleMessageUI;

    public void Initialize()
    {
        GameObject root = new GameObject("UIsystem");
        // Keeps the root and every child under it alive across scene loads.
        Object.DontDestroyOnLoad(root);
        Transform camera = AddChild(root.transform, "Camera");
        parentTran = AddChild(AddChild(camera, "Anchor"), "Panel");
        UISystemBG = AddChild(parentTran, "UISystemBG").gameObject;
        // Every control exists from the start: code reaches some before their screen first opens.
        foreach (FieldInfo field in GetType().GetFields())
        {
            // GetFields returns only public fields, so every public field whose type is UIBase or
            // derives from it gets a new instance, RoleMessageUI included. Calling Initialize
            // again replaces all of them.
            if (typeof(UIBase).IsAssignableFrom(field.FieldType))
            {
                field.SetValue(this, Activator.CreateInstance(field.FieldType));
            }
        }
    }

    public void Uninitialize()
    {
        // ToArray takes a copy because CloseGameUI removes names from OpeningUI. Enumerating the
        // list itself while it changes would throw.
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

    /// <summary>
    /// The keys are screen names, which are also prefab names, not field names:
    /// "MessageTwochooseUI" returns MessageTwoChooseBoxUI and loads Prefabs_UI/MessageTwochooseUI.
    /// Any name not listed returns null.
    /// </summary>
    private UIBase GetControl(string name)
    {
        switch (name)
        {
            case "LogoUI": return LogoUI;
            case "MessageTwochooseUI": return MessageTwoChooseBoxUI;
            case "HallUI": return HallUI;
            case "TaskUI": return TaskUI;
            case "MessageBoxUI": return MessageBoxUI;
            case "LoginUI": return LoginUI;
            case "StoreUI": return StoreUI;
            case "SystemSettingsUI": return SystemSettingsUI;
            case "ChooseGameTypeUI": return ChooseGameTypeUI;
            case "FashionUI": return FashionUI;
            case "WaitUI": return WaitUI;
            case "PersonalInfoSettingUI": return PersonalInfoSettingUI;
            case "FriendUI": return FriendUI;
            case "ActivityUI": return ActivityUI;
            case "GameUI": return GameUI;
            case "ChatUI": return ChatUI;
            case "LevelUpUI": return LevelUpUI;
            case "RoomUI": return RoomUI;
            case "ShadeUI": return ShadeUI;
            case "PropUI": return PropUI;
            case "PVEUI": return PVEUI;
            case "RoleMessageUI": return RoleMessageUI;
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
        // For "TaskUI", this loads Prefabs_UI/TaskUI under the panel. Renaming the view to the
        // bare screen name lets TaskUI.Initialize find it at UIsystem/Camera/Anchor/Panel/TaskUI.
        GameObject view = CommonFunction.InstantiateObject(ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/" + name), parentTran);
        view.name = name;
        _views[name] = view;
        OpeningUI.Add(name);
        // Runs last, once the view is in place and the name counts as open. The control can then
        // look up its widgets, and UIIsOpen already returns true.
        control.Initialize();
    }

    public void CloseGameUI(string name)
    {
        // Closing a screen that is not open, or a name that is unknown, does nothing.
        if (!OpeningUI.Contains(name))
        {
            return;
        }
        OpeningUI.Remove(name);
        UIBase control = GetControl(name);
        // The control's teardown runs while its view still exists, before the view is hidden and
        // destroyed. The control itself is kept for the next opening.
        control.Uninitialize();
        control.Destroy();
        GameObject view = _views[name];
        _views.Remove(name);
        // Hidden at once, so a Find before the end of the frame no longer sees it.
        view.SetActive(false);
        Object.Destroy(view);
    }
}
