/*
 * Drives the login screen built from LoginUI: it binds each button's click to a handler, shows the
 * sign-in or registration panel, and moves to character creation when GotoChoosemodel is called
 * with a name. Sign-in, quick entry and registration read the input boxes, store the credentials
 * through LoginIDManager and pass them to LoginModule.Login. Gender, head and clothing clicks
 * write the chosen avatar ids into LoginModule and refresh the icons. Four actions share one
 * debounce pattern: the handler clears its flag and registers a scheduler timer, and the timer
 * callback restores the flag once its counter reaches zero. Initialize must run first, since only
 * it creates _ui.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Security.Cryptography;
using Assets.Script.Common;

public class LoginUIControl : UIBase
{
    /// <summary>
    /// View created by the first Initialize and reused by later calls.
    /// </summary>
    public LoginUI _ui;
    /// <summary>
    /// Account and password as last submitted from the sign-in panel.
    /// </summary>
    public string _account;
    public string _password;
    /// <summary>
    /// Ticks left before _islogin is restored, set to 1 by InitValue; the three count and flag
    /// pairs below work the same way for quick entry, avatar confirmation and registration.
    /// </summary>
    public int logincountdowntime;
    /// <summary>
    /// True while the start button accepts a press; OnStartGameClick clears it and OnTimer sets it
    /// back.
    /// </summary>
    public bool _islogin = true;
    public int QuickEntercountdowntime;
    public bool _isQuickEnter = true;
    public int Chooseavatarcountdowntime;
    public bool _isChooseAvatar = true;
    public int RegisterAccountcountdowntime;
    public bool _isRegisterAccount = true;
    /// <summary>
    /// _ui.Initialize must run before the bindings, because each binding reads a button that it
    /// resolves; each onClick is assigned rather than added, so a repeated Initialize replaces the
    /// handlers instead of stacking them.
    /// </summary>
    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new LoginUI();
        }
        _ui.Initialize();
        //开始游戏，登录按钮
        UIEventListener.Get(_ui.StartGame.gameObject).onClick = OnStartGameClick;
        //第一次快速进入游戏按钮
        UIEventListener.Get(_ui.QuickEnter.gameObject).onClick = OnQuickEnterClick;
        //第一次注册游戏按钮
        UIEventListener.Get(_ui.CreatAccount.gameObject).onClick = OnRegisterAccountClick;
        //注册账号进入游戏接钮
        UIEventListener.Get(_ui.EnterGame.gameObject).onClick = RegisterAccountEntergame;
        //注册账号确定接钮
        UIEventListener.Get(_ui.Confirm.gameObject).onClick = RegisterAccountConfirm;
        //注册账号返回接钮
        UIEventListener.Get(_ui.Cancel.gameObject).onClick = RegisterAccountCancel;
        //注册账号选择人物的按钮
        UIEventListener.Get(_ui.ChooseBoy.gameObject).onClick = ChooseBoy;
        UIEventListener.Get(_ui.ChooseGril.gameObject).onClick = ChooseGril;
        // All four head buttons share ChooseHead and all four clothing buttons share
        // ChooseClothing; those handlers tell the slots apart by the clicked object's name, so
        // renaming these scene objects breaks the mapping.
        UIEventListener.Get(_ui.ChooseHead1.gameObject).onClick = ChooseHead;
        UIEventListener.Get(_ui.ChooseHead2.gameObject).onClick = ChooseHead;
        UIEventListener.Get(_ui.ChooseHead3.gameObject).onClick = ChooseHead;
        UIEventListener.Get(_ui.ChooseHead4.gameObject).onClick = ChooseHead;
        UIEventListener.Get(_ui.ChooseClothing1.gameObject).onClick = ChooseClothing;
        UIEventListener.Get(_ui.ChooseClothing2.gameObject).onClick = ChooseClothing;
        UIEventListener.Get(_ui.ChooseClothing3.gameObject).onClick = ChooseClothing;
        UIEventListener.Get(_ui.ChooseClothing4.gameObject).onClick = ChooseClothing;
        UIEventListener.Get(_ui.RandomName.gameObject).onClick = RandomName;
        // A click on a model's frame acts the same as the matching gender button.
        UIEventListener.Get(_ui.BoyTextureBox.gameObject).onClick = ChooseBoy;
        UIEventListener.Get(_ui.GirlTextureBox.gameObject).onClick = ChooseGril;
        InitLoginUI();
        InitValue();
    }
    /// <summary>
    /// Gives each cooldown one tick. The callbacks leave their counter at 0 after unlocking, so a
    /// later lockout counts from 0 to -1 and still unlocks on its first tick.
    /// </summary>
    public void InitValue()
    {
        logincountdowntime = 1;
        QuickEntercountdowntime = 1;
        Chooseavatarcountdowntime = 1;
        RegisterAccountcountdowntime = 1;
    }
    public void InitLoginUI()
    {
        if (_ui == null)
        {
            return;
        }
        // A first login shows the quick-entry and create-account buttons, while a returning player
        // gets the stored account and password filled in. Both branches show Login1 and its
        // background and hide the registration and character panels.
        if (LoginIDManager.GetFirstLoginState() == true)
        {
            _ui.Login1.SetActive(true);
            _ui.Login2.SetActive(false);
            _ui.ChooseModelUI.SetActive(false);
            _ui.UIBackground1.SetActive(true);
            _ui.QuickEnter.gameObject.SetActive(true);
            _ui.CreatAccount.gameObject.SetActive(true);
            CommonFunction.DebugLog("第一次登录" + LoginIDManager.GetAccount(), LogType.Log);
        }
        else
        {
            _ui.Login1.SetActive(true);
            _ui.Login2.SetActive(false);
            _ui.ChooseModelUI.SetActive(false);
            _ui.UIBackground1.SetActive(true);
            _ui.LabAccount.value = LoginIDManager.GetAccount();
            _ui.LabPassword.value = LoginIDManager.GetPassword();
        }
    }
    /// <summary>
    /// Passes the clicked object on to GameModule.DoWhenOffNet and does nothing else.
    /// </summary>
    public void RestLoginUI(GameObject go)
    {
        Singleton<GameModule>.Instance.DoWhenOffNet(go);
    }
    /// <summary>
    /// 清空输入的账号和密码
    /// </summary>
    public void RestInputvalue()
    {
        if (_ui == null)
        {
            return;
        }
        _ui.AccountInput.value = string.Empty;
        _ui.AgainPasswordInput.value = string.Empty;
        _ui.PasswordInput.value = string.Empty;
    }
    /// <summary>
    /// 清空密码
    /// </summary>
    public void RestInputvaluePassword()
    {
        if (_ui == null)
        {
            return;
        }
        // The account box keeps its text, so after a mismatch the player only retypes the two
        // passwords.
        _ui.AgainPasswordInput.value = string.Empty;
        _ui.PasswordInput.value = string.Empty;
    }
    /// <summary>
    /// 注册账号确定
    /// </summary>
    /// <param name="button"></param>
    public void RegisterAccountConfirm(GameObject button)
    {
        // While an earlier press is cooling down, the click is ignored entirely.
        if (_isRegisterAccount)
        {
            // All three boxes must be non-empty; only then are the two passwords compared.
            if (_ui.AccountInput.value != string.Empty && _ui.PasswordInput.value != string.Empty && _ui.AgainPasswordInput.value != string.Empty)
            {
                if (_ui.PasswordInput.value == _ui.AgainPasswordInput.value)
                {
                    // The credentials are stored before Login is called, so they are saved
                    // whatever the reply turns out to be.
                    LoginIDManager.SetAccount(_ui.AccountInput.value);
                    LoginIDManager.SetPassword(_ui.PasswordInput.value);
                    // Registration passes 0 and 1 as the first two arguments, where sign-in passes
                    // 0 and 0 and quick entry passes 1 and 0.
                    Singleton<LoginModule>.Instance.Login(0, 1, _ui.AccountInput.value, _ui.PasswordInput.value);
                }
                else
                {
                    Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
                    RestInputvaluePassword();
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Mật khẩu không giống nhau!", string.Empty, string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, true);
                }
            }
            else
            {
                Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
                Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("TK & MK không để trống", string.Empty, string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, true);
            }
            // The lockout follows every press that gets past the flag, including presses that only
            // showed an error box.
            _isRegisterAccount = false;
            Assets.Script.Common.Scheduler.Instance.AddTimer(1.0f, true, OnRegisterAccount);

        }
    }
    /// <summary>
    /// Called by the scheduler: with the counter at 1 it drops to 0, removes its own timer and
    /// enables the confirm button again.
    /// </summary>
    public void OnRegisterAccount()
    {
        RegisterAccountcountdowntime--;
        if (RegisterAccountcountdowntime <= 0)
        {
            Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnRegisterAccount);
            RegisterAccountcountdowntime = 0;
            _isRegisterAccount = true;
        }
    }
    /// <summary>
    /// 注册账号返回接钮
    /// </summary>
    /// <param name="button"></param>
    public void RegisterAccountCancel(GameObject button)
    {
        InitLoginUI();
        RestInputvalue();
    }
    /// <summary>
    /// 注册账号进入游戏
    /// </summary>
    /// <param name="button"></param>
    public void RegisterAccountEntergame(GameObject button)
    {
        if (_isChooseAvatar)
        {
            if (_ui.InputName.value != string.Empty)
            {
                // A name longer than LoginModule.NameMaxLength, counted in UTF-16 characters, only
                // shows a hint and returns before the lockout below, so the player can retry at
                // once.
                if (_ui.InputName.value.Length > Singleton<LoginModule>.Instance.NameMaxLength)
                {
                    MonoSingleton<HintManager>.Instance.AddHintStr("Hãy đặt tên tối đa dài 11 ký tự");
                    return;
                }
                // Nothing is passed here: the gender, head and clothing choices have already been
                // written into LoginModule's fields by ChooseBoy, ChooseGril, ChooseHead and
                // ChooseClothing.
                Singleton<LoginModule>.Instance.RegisterAccountEnterGame();
            }
            else
            {
                Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
                Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Tên TK không để trống", string.Empty, string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, true);
            }
            _isChooseAvatar = false;
            Assets.Script.Common.Scheduler.Instance.AddTimer(1.0f, true, OnChooseAvatar);
        }
    }
    /// <summary>
    /// Same countdown as OnRegisterAccount, enabling the enter-game button again.
    /// </summary>
    public void OnChooseAvatar()
    {
        Chooseavatarcountdowntime--;
        if (Chooseavatarcountdowntime <= 0)
        {
            Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnChooseAvatar);
            Chooseavatarcountdowntime = 0;
            _isChooseAvatar = true;
        }
    }
    /// <summary>
    /// 更换图标
    /// </summary>
    public void ChangeAvatarIcon()
    {
        // Picks the id list for the current gender; any other gender value leaves the icons as
        // they are.
        if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.boy)
        {
            ShowAvatarIcons(Singleton<LoginModule>.Instance.BoyAvatarId);
        }
        else if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.girl)
        {
            ShowAvatarIcons(Singleton<LoginModule>.Instance.GirlAvatarId);
        }
    }
    /// <summary>
    /// Expects at least eight ids: entries 0 to 3 fill the head pictures and 4 to 7 the clothing
    /// pictures, each loaded from avatarICON/ plus the icon name in the avatar config. A shorter
    /// list throws ArgumentOutOfRangeException at the first missing index, and a resource that is
    /// not a Texture2D becomes null through the as cast.
    /// </summary>
    public void ShowAvatarIcons(List<int> avatarIds)
    {
        _ui.Head1.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(avatarIds[0]).Icon, true) as Texture2D;
        _ui.Head2.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(avatarIds[1]).Icon, true) as Texture2D;
        _ui.Head3.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(avatarIds[2]).Icon, true) as Texture2D;
        _ui.Head4.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(avatarIds[3]).Icon, true) as Texture2D;

        _ui.Clothing1.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(avatarIds[4]).Icon, true) as Texture2D;
        _ui.Clothing2.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(avatarIds[5]).Icon, true) as Texture2D;
        _ui.Clothing3.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(avatarIds[6]).Icon, true) as Texture2D;
        _ui.Clothing4.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + MonoSingleton<Boot>.Instance.AvatarConfigDate.GetAvatarDate(avatarIds[7]).Icon, true) as Texture2D;

    }
    private void ChooseHead(GameObject go)
    {
        // Maps the clicked button's name to a slot in the avatar id list, with heads in slots 0 to
        // 3; for example ChooseHead3 gives 2, and an unmatched name keeps 0.
        int number = 0;
        switch (go.name)
        {
            case "ChooseHead1":
                number = 0;
                break;
            case "ChooseHead2":
                number = 1;
                break;
            case "ChooseHead3":
                number = 2;
                break;
            case "ChooseHead4":
                number = 3;
                break;
        }
        // The model wears the chosen id and the same id is kept as the head choice; any gender
        // other than boy uses the girl list.
        if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.boy)
        {
            Singleton<LoginModule>.Instance.WearAvatar(Singleton<LoginModule>.Instance.BoyAvatarId[number]);
            Singleton<LoginModule>.Instance.ChooseAvatarHead = Singleton<LoginModule>.Instance.BoyAvatarId[number];
        }
        else
        {
            Singleton<LoginModule>.Instance.WearAvatar(Singleton<LoginModule>.Instance.GirlAvatarId[number]);
            Singleton<LoginModule>.Instance.ChooseAvatarHead = Singleton<LoginModule>.Instance.GirlAvatarId[number];
        }
    }
    private void ChooseClothing(GameObject go)
    {
        // Clothing buttons map to slots 4 to 7, the same slots ShowAvatarIcons reads for the
        // clothing pictures; for example ChooseClothing2 gives 5.
        int number = 0;
        switch (go.name)
        {
            case "ChooseClothing1":
                number = 4;
                break;
            case "ChooseClothing2":
                number = 5;
                break;
            case "ChooseClothing3":
                number = 6;
                break;
            case "ChooseClothing4":
                number = 7;
                break;
        }
        if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.boy)
        {
            Singleton<LoginModule>.Instance.WearAvatar(Singleton<LoginModule>.Instance.BoyAvatarId[number]);
            Singleton<LoginModule>.Instance.ChooseAvatarClothing = Singleton<LoginModule>.Instance.BoyAvatarId[number];
        }
        else
        {
            Singleton<LoginModule>.Instance.WearAvatar(Singleton<LoginModule>.Instance.GirlAvatarId[number]);
            Singleton<LoginModule>.Instance.ChooseAvatarClothing = Singleton<LoginModule>.Instance.GirlAvatarId[number];
        }
    }
    /// <summary>
    /// 选择男的
    /// </summary>
    /// <param name="go"></param>
    public void ChooseBoy(GameObject go)
    {
        // Clicking boy when boy is already chosen does nothing, except on the first choice, while
        // IsFirstChooseGender is still true and the defaults below still have to be applied.
        if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.boy && Singleton<LoginModule>.Instance.IsFirstChooseGender == false)
        {
            return;
        }

        // Only a switch away from girl resets her avatar and plays the Go animations; the first
        // choice sets up the model without animating.
        if (Singleton<LoginModule>.Instance.IsFirstChooseGender == false)
        {
            Singleton<LoginModule>.Instance.RestGrilAvatar();
            _ui.BoyTexture.GetComponent<Animation>().Play("changeboymodelaniGo");
            _ui.GirlTexture.GetComponent<Animation>().Play("changegirlmodelaniGo");
        }
        Singleton<LoginModule>.Instance.IsFirstChooseGender = false;
        _ui.BoyTexture.color = Color.white;
        _ui.GirlTexture.color = Color.black;
        Singleton<LoginModule>.Instance.MyGener = LoginModule.ChooseGener.boy;
        // The defaults are clothing slot 4 and head slot 0, the same entries that RestChoose marks
        // through Clothing1tog and Head1tog.
        Singleton<LoginModule>.Instance.ChooseAvatarClothing = Singleton<LoginModule>.Instance.BoyAvatarId[4];
        Singleton<LoginModule>.Instance.ChooseAvatarHead = Singleton<LoginModule>.Instance.BoyAvatarId[0];
        RestChoose();
        ChangeAvatarIcon();
        // Puts the boy in front at (-14, 60) at full size and the girl behind at (-174, 60) at 0.8
        // scale; ChooseGril mirrors this with the girl at (-21, 60) and the boy at (174, 60).
        _ui.BoyTexture.transform.localPosition = new Vector3(-14, 60, 0);
        _ui.GirlTexture.transform.localPosition = new Vector3(-174, 60, 0);
        _ui.BoyTexture.transform.localScale = Vector3.one;
        _ui.GirlTexture.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
    }
    /// <summary>
    /// 选择女的
    /// </summary>
    /// <param name="go"></param>
    public void ChooseGril(GameObject go)
    {
        // Unlike ChooseBoy there is no first-choice case: the only guard is an existing girl
        // choice, and each switch resets the boy avatar and plays the Back animations.
        if (Singleton<LoginModule>.Instance.MyGener == LoginModule.ChooseGener.girl)
        {
            return;
        }
        Singleton<LoginModule>.Instance.RestBoyAvatar();
        _ui.BoyTexture.GetComponent<Animation>().Play("changeboymodelaniBack");
        _ui.GirlTexture.GetComponent<Animation>().Play("changegirlmodelaniBack");
        // The tint marks the chosen model: white for the selected gender, black for the other.
        _ui.BoyTexture.color = Color.black;
        _ui.GirlTexture.color = Color.white;
        Singleton<LoginModule>.Instance.MyGener = LoginModule.ChooseGener.girl;
        Singleton<LoginModule>.Instance.ChooseAvatarClothing = Singleton<LoginModule>.Instance.GirlAvatarId[4];
        Singleton<LoginModule>.Instance.ChooseAvatarHead = Singleton<LoginModule>.Instance.GirlAvatarId[0];
        RestChoose();
        ChangeAvatarIcon();
        _ui.GirlTexture.transform.localPosition = new Vector3(-21, 60, 0);
        _ui.BoyTexture.transform.localPosition = new Vector3(174, 60, 0);
        _ui.GirlTexture.transform.localScale = Vector3.one;
        _ui.BoyTexture.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
    }
    /// <summary>
    /// Checks the first head and first clothing toggles, so the pickers show the defaults that
    /// ChooseBoy and ChooseGril have just applied.
    /// </summary>
    public void RestChoose()
    {
        _ui.Head1tog.value = true;
        _ui.Clothing1tog.value = true;
    }
    public void OnQuickEnterClick(GameObject go)
    {
        if (_isQuickEnter)
        {
            // The password is a random secret kept on this phone, so knowing the device id is not enough.
            string password = PlayerPrefs.GetString("QuickEnterPassword", string.Empty);
            // Generated only when nothing is stored yet, so later quick entries reuse the same
            // value; 16 random bytes encode to a 24-character Base64 string.
            if (password == string.Empty)
            {
                byte[] secret = new byte[16];
                RandomNumberGenerator.Create().GetBytes(secret);
                password = System.Convert.ToBase64String(secret);
                PlayerPrefs.SetString("QuickEnterPassword", password);
            }
            // The device identifier is used as the account name for this login.
            Singleton<LoginModule>.Instance.Login(1, 0, SystemInfo.deviceUniqueIdentifier, password);
            LoginIDManager.SetLoginType(LoginType.QuickGame);
            _isQuickEnter = false;
            Assets.Script.Common.Scheduler.Instance.AddTimer(1.0f, true, OnQuickEnter);
        }
    }
    /// <summary>
    /// Same countdown as OnRegisterAccount, enabling the quick-entry button again.
    /// </summary>
    public void OnQuickEnter()
    {
        QuickEntercountdowntime--;
        if (QuickEntercountdowntime <= 0)
        {
            Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnQuickEnter);
            QuickEntercountdowntime = 0;
            _isQuickEnter = true;
        }
    }
    //往选择模型走
    public void GotoChoosemodel(string name)
    {
        if (_ui == null)
        {
            return;
        }
        // Closes the loading hint, puts the supplied name in the name box and swaps the sign-in
        // panel for character creation.
        MonoSingleton<HintManager>.Instance.CloseLoad();
        _ui.InputName.value = name;
        _ui.Login1.SetActive(false);
        _ui.UIBackground1.SetActive(false);
        _ui.ChooseModelUI.SetActive(true);
        InitChoosemodel();

    }
    /// <summary>
    /// Creates the model and then applies the boy defaults through ChooseBoy, which does not read
    /// the object passed to it.
    /// </summary>
    public void InitChoosemodel()
    {
        Singleton<LoginModule>.Instance.CreatModel();
        ChangeAvatarIcon();
        ChooseBoy(_ui.ChooseModelUI);
        // Each model texture is 300 high and scaled in width by the screen aspect; on a 1920x1080
        // screen, 300 * 1.777... truncates to 533. These sizes are set through UISystem's LoginUI
        // instance, not through this object's _ui.
        Singleton<UISystem>.Instance.LoginUI._ui.BoyTexture.height = 300;
        Singleton<UISystem>.Instance.LoginUI._ui.BoyTexture.width = (int)(300 * ((float)Screen.width / Screen.height));
        Singleton<UISystem>.Instance.LoginUI._ui.GirlTexture.height = 300;
        Singleton<UISystem>.Instance.LoginUI._ui.GirlTexture.width = (int)(300 * ((float)Screen.width / Screen.height));
    }
    /// <summary>
    /// Only swaps the panels; the registration inputs keep whatever text they had before.
    /// </summary>
    private void OnRegisterAccountClick(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        _ui.Login1.SetActive(false);
        _ui.Login2.SetActive(true);
    }
    /// <summary>
    /// 游戏登录
    /// </summary>
    /// <param name="go"></param>
    private void OnStartGameClick(GameObject go)
    {
        // The lock is checked before the null check, and a null _ui returns without setting the
        // lock.
        if (_islogin)
        {
            if (_ui == null)
            {
                return;
            }
            if ((_ui.LabAccount.value != string.Empty) && (_ui.LabPassword.value != string.Empty))
            {
                // InitLoginUI's returning-player branch reads these values back through GetAccount
                // and GetPassword.
                LoginIDManager.SetAccount(_ui.LabAccount.value);
                LoginIDManager.SetPassword(_ui.LabPassword.value);
                LoginIDManager.SetFirstLoginState(1);
                _account = _ui.LabAccount.value;
                _password = _ui.LabPassword.value;
                Singleton<LoginModule>.Instance.Login(0, 0, _account, _password);
                LoginIDManager.SetLoginType(LoginType.AccountLogin);
            }
            else
            {
                Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
                Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Nhập TK & MK", "Xác thực Login", string.Empty, null, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, true);
            }
            // The lockout also follows the empty-input message, so the message box cannot be
            // raised again within the same tick.
            _islogin = false;
            Assets.Script.Common.Scheduler.Instance.AddTimer(1.0f, true, OnTimer);
        }
    }
    /// <summary>
    /// Enables the start button again after one tick, counting as described at InitValue.
    /// </summary>
    public void OnTimer()
    {
        logincountdowntime--;
        if (logincountdowntime <= 0)
        {
            Assets.Script.Common.Scheduler.Instance.RemoveTimer(OnTimer);
            logincountdowntime = 0;
            _islogin = true;
        }

    }
    /// <summary>
    /// Shows a hint and empties the name box so the player enters another name.
    /// </summary>
    public void InCorrectName()
    {
        MonoSingleton<HintManager>.Instance.AddHintStr("Tên không hợp lệ");
        _ui.InputName.value = null;
    }
    /// <summary>
    /// 重连
    /// </summary>
    /// <param name="button"></param>
    public void LoginAgain(GameObject button)
    {
        // Reconnects only when an earlier enter-server response has been saved. It connects to the
        // login server at CurrentLoginIPIndex on that response's plat_port and resends
        // EnterServerQuest with it. It then clears the response so a second press does not resend
        // it. The loading indicator opens in either case.
        if (Singleton<LoadingModule>.Instance.SaveQuestCDKeyResp != null)
        {
            LogInServerData server = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
            Singleton<NetWorkModule>.Instance.PlatNetWork.ConnectToServer(server.Ip, (int)Singleton<LoadingModule>.Instance.SaveQuestCDKeyResp.plat_port);
            Singleton<LoadingModule>.Instance.Loadingnetwork.EnterServerQuest(Singleton<LoadingModule>.Instance.SaveQuestCDKeyResp, 0, 1);
            Singleton<LoadingModule>.Instance.SaveQuestCDKeyResp = null;
        }
        MonoSingleton<HintManager>.Instance.OpenLoad();
    }
    /// <summary>
    /// Closes the loading indicator, cancels the pending login and sends the state machine back to
    /// the logo state.
    /// </summary>
    public void LoginCancel(GameObject button)
    {
        MonoSingleton<HintManager>.Instance.CloseLoad();
        Singleton<LoadingModule>.Instance.Loadingnetwork.CnacelLogin();
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.LogoState.StateName);
    }
    /// <summary>
    /// 随机名字
    /// </summary>
    /// <param name="button"></param>
    public void RandomName(GameObject button)
    {
        // Asks the server for a name through CharnameQuest; this method does not fill in the name
        // box itself.
        Singleton<LoadingModule>.Instance.Loadingnetwork.CharnameQuest();
    }

    /// <summary>
    /// Only forwards to LoginUI.Uninitialize, which is empty.
    /// </summary>
    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
