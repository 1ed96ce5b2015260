/*
 * Holds references to the widgets of the login screen: the sign-in panel, the registration panel,
 * the character-creation panel with its gender, head and clothing pickers, and the name box.
 * Initialize finds the root under the UI camera's panel and fills each field from a fixed child
 * path. It must run before any field is read, because all fields stay null until then.
 * LoginUIControl creates one instance and calls Initialize, then attaches click handlers to these
 * widgets and switches panels on and off through them.
 */
using UnityEngine;

public class LoginUI
{
    /// <summary>
    /// Root of the login screen hierarchy; every other lookup in Initialize is a path relative to
    /// it.
    /// </summary>
    public GameObject _uiRoot;
    /// <summary>
    /// Sign-in panel; the account and password boxes and the start, quick-entry and create-account
    /// buttons are all found under it.
    /// </summary>
    public GameObject Login1;
    /// <summary>
    /// Registration panel holding the three account inputs and the confirm and cancel buttons.
    /// </summary>
    public GameObject Login2;
    /// <summary>
    /// Character-creation panel; the head and clothing pickers, the model textures, their frames
    /// and the enter-game button are found under it.
    /// </summary>
    public GameObject ChooseModelUI;
    /// <summary>
    /// Background shown together with the sign-in panel and hidden when character creation opens.
    /// </summary>
    public GameObject UIBackground1;
    public UIInput AccountInput; //第二次注册账号
    public UIInput PasswordInput;//第二次注册账号
    public UIInput AgainPasswordInput;//第二次注册账号
    /// <summary>
    /// Found under InputBoxM, which is a direct child of the root and not part of ChooseModelUI.
    /// </summary>
    public UIInput InputName; //输入名字
    public UIInput LabAccount; //用户输入账号
    public UIInput LabPassword; //用户输入密码
    public UIButton StartGame; //开始游戏按钮
    public UIButton QuickEnter; //第一次快速进入游戏接钮
    public UIButton CreatAccount; //登录界面分的三个按钮的其中之一
    public UIButton EnterGame; //登录界面分的三个按钮的其中之一
    public UIButton Confirm; //登录界面分的三个按钮的其中之一
    public UIButton Cancel; //登录界面分的三个按钮的其中之一
    public UIButton RandomName; //登录界面分的三个按钮的其中之一
    public UIButton ChooseBoy; //选性别的选男的
    public UIButton ChooseGril;//选性别的选女的
    public UITexture BoyTexture; //选中的男主的图片
    public UITexture GirlTexture; //选中的男主的图片
    public UIButton BoyTextureBox; //选中的男主的图片
    public UIButton GirlTextureBox; //选中的男主的图片
    public UITexture RoleBg; //黑色、
    public UITexture RoleBgMask; //黑色、
    public UIButton ChooseHead1; //用于选头1
    public UIButton ChooseHead2; //用于选头2
    public UIButton ChooseHead3; //用于选头3
    public UIButton ChooseHead4; //用于选头4

    public UIButton ChooseClothing1; //用于选衣服1
    public UIButton ChooseClothing2; //用于选衣服2
    public UIButton ChooseClothing3; //用于选衣服3
    public UIButton ChooseClothing4; //用于选衣服4

    public UITexture Head1; //用于显示头1
    public UITexture Head2; //用于显示头2
    public UITexture Head3; //用于显示头3
    public UITexture Head4; //用于显示头4

    public UITexture Clothing1;//用于显示衣服1
    public UITexture Clothing2;//用于显示衣服2
    public UITexture Clothing3;//用于显示衣服3
    public UITexture Clothing4;//用于显示衣服4

    public UIToggle Head1tog;//用于显示设置toggle头1
    public UIToggle Head2tog;//用于显示设置toggle头2
    public UIToggle Head3tog;//用于显示设置toggle头3
    public UIToggle Head4tog;//用于显示设置toggle头4
    public UIToggle Clothing1tog;//用于显示设置toggle衣服1
    public UIToggle Clothing2tog;//用于显示设置toggle衣服2
    public UIToggle Clothing3tog;//用于显示设置toggle衣服3
    public UIToggle Clothing4tog;//用于显示设置toggle衣服4
    /// <summary>
    /// Returns the class name, "LoginUI", so renaming the class changes this string.
    /// </summary>
    public static string UIName
    {
        get
        {
            return typeof(LoginUI).Name;
        }
    }
    //初始化ui界面元素
    public void Initialize()
    {
        // GameObject.Find returns only active objects, so the LoginUI node must be active when
        // this runs; if it is not found, _uiRoot is null and the next line throws a
        // NullReferenceException.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/LoginUI");
        // FindChild takes a slash-separated path relative to _uiRoot and, unlike GameObject.Find,
        // also reaches inactive children, so the hidden Login2 and ChooseModelUI panels still
        // resolve; a wrong path yields null and the chained GetComponent throws.
        AccountInput = _uiRoot.transform.FindChild("Login2/InputBox/FirstInputAccount").GetComponent<UIInput>();
        PasswordInput = _uiRoot.transform.FindChild("Login2/InputBox/SecondInputPassword").GetComponent<UIInput>();
        AgainPasswordInput  = _uiRoot.transform.FindChild("Login2/InputBox/ThirdInputAgainPassword").GetComponent<UIInput>();
        Login1 = _uiRoot.transform.FindChild("Login1").gameObject;
        Login2 = _uiRoot.transform.FindChild("Login2").gameObject;
        ChooseModelUI = _uiRoot.transform.FindChild("ChooseModelUI").gameObject;
        UIBackground1 = _uiRoot.transform.FindChild("UIBackground1").gameObject;
        InputName = _uiRoot.transform.FindChild("InputBoxM/InputName").GetComponent<UIInput>();
        RoleBg = _uiRoot.transform.FindChild("ChooseModelUI/UIBackground2").GetComponent<UITexture>();
        RoleBgMask = _uiRoot.transform.FindChild("ChooseModelUI/UIBackground2/Background_mask").GetComponent<UITexture>();
        LabAccount = _uiRoot.transform.FindChild("Login1/InputBox/InputAccount").GetComponent<UIInput>();
        LabPassword = _uiRoot.transform.FindChild("Login1/InputBox/InputPassword").GetComponent<UIInput>();
        StartGame = _uiRoot.transform.FindChild("Login1/StartGame").GetComponent<UIButton>();
        QuickEnter = _uiRoot.transform.FindChild("Login1/QuickEnter").GetComponent<UIButton>();
        CreatAccount = _uiRoot.transform.FindChild("Login1/CreatAccount").GetComponent<UIButton>();
        EnterGame = _uiRoot.transform.FindChild("ChooseModelUI/EnterGame").GetComponent<UIButton>();
        Confirm = _uiRoot.transform.FindChild("Login2/ChoiceBtn/ConfirmBtn").GetComponent<UIButton>();
        Cancel = _uiRoot.transform.FindChild("Login2/ChoiceBtn/CancelBtn").GetComponent<UIButton>();
        // RandomName sits under InputBoxM, and ChooseBoy and ChooseGril sit under ChooseRole,
        // outside the three panels, so turning a panel off does not hide them.
        RandomName = _uiRoot.transform.FindChild("InputBoxM/RandomName").GetComponent<UIButton>();
        ChooseBoy = _uiRoot.transform.FindChild("ChooseRole/ChooseBoy").GetComponent<UIButton>();
        ChooseGril = _uiRoot.transform.FindChild("ChooseRole/ChooseGril").GetComponent<UIButton>();
        BoyTexture = _uiRoot.transform.FindChild("ChooseModelUI/BoyTexture").GetComponent<UITexture>();
        GirlTexture = _uiRoot.transform.FindChild("ChooseModelUI/GirlTexture").GetComponent<UITexture>();
        BoyTextureBox = _uiRoot.transform.FindChild("ChooseModelUI/BoyTexture_Box").GetComponent<UIButton>();
        GirlTextureBox = _uiRoot.transform.FindChild("ChooseModelUI/GirlTexture_Box").GetComponent<UIButton>();
        ChooseHead1 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH1/ChooseHead1").GetComponent<UIButton>();
        ChooseHead2 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH2/ChooseHead2").GetComponent<UIButton>();
        ChooseHead3 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH3/ChooseHead3").GetComponent<UIButton>();
        ChooseHead4 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH4/ChooseHead4").GetComponent<UIButton>();
        ChooseClothing1 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC1/ChooseClothing1").GetComponent<UIButton>();
        ChooseClothing2 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC2/ChooseClothing2").GetComponent<UIButton>();
        ChooseClothing3 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC3/ChooseClothing3").GetComponent<UIButton>();
        ChooseClothing4 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC4/ChooseClothing4").GetComponent<UIButton>();
        Head1 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH1/Head1").GetComponent<UITexture>();
        Head2 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH2/Head2").GetComponent<UITexture>();
        Head3 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH3/Head3").GetComponent<UITexture>();
        Head4 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH4/Head4").GetComponent<UITexture>();
        Clothing1 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC1/Clothing1").GetComponent<UITexture>();
        Clothing2 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC2/Clothing2").GetComponent<UITexture>();
        Clothing3 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC3/Clothing3").GetComponent<UITexture>();
        Clothing4 = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC4/Clothing4").GetComponent<UITexture>();
        // Each head or clothing toggle is read from the same object as the matching ChooseHead or
        // ChooseClothing button, so every picker carries both a UIButton and a UIToggle.
        Head1tog = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH1/ChooseHead1").GetComponent<UIToggle>();
        Head2tog = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH2/ChooseHead2").GetComponent<UIToggle>();
        Head3tog = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH3/ChooseHead3").GetComponent<UIToggle>();
        Head4tog = _uiRoot.transform.FindChild("ChooseModelUI/ChooseH4/ChooseHead4").GetComponent<UIToggle>();
        Clothing1tog = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC1/ChooseClothing1").GetComponent<UIToggle>();
        Clothing2tog = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC2/ChooseClothing2").GetComponent<UIToggle>();
        Clothing3tog = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC3/ChooseClothing3").GetComponent<UIToggle>();
        Clothing4tog = _uiRoot.transform.FindChild("ChooseModelUI/ChooseC4/ChooseClothing4").GetComponent<UIToggle>();
    }
    /// <summary>
    /// Releases nothing; the widget references keep pointing at the scene objects until Initialize
    /// assigns them again.
    /// </summary>
    public void Uninitialize()
    {

    }

}
