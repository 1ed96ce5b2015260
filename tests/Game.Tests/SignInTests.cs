/*
 * Walks the sign-in flow end to end. This covers the logo's enter box, SDK and account login,
 * registration, quick entry by device, and character creation with the checks and errors each step
 * shows. It also covers the heartbeat and off-net prompt in the hall, and the CD key exchange and
 * age report from settings. Each test starts the game through GameHost and arranges accounts or
 * the next login result on the server object under its Sync lock. It then plays clicks and typing
 * through Player and waits with RunUntil on the state machine's current state, a scene object or
 * text on screen. Client-side field checks are asserted after a single frame, while server answers
 * are waited for.
 */
using System;
using System.Linq;
using Assets.Script.Common.StateMachine;
using fogs.proto.msg;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class SignInTests
{
    private const string Panel = GameHost.Panel;
    private const string Login = Panel + "LoginUI/";

    /// <summary>
    /// Name of the Boot state machine's current state, compared with each state's StateName
    /// constant.
    /// </summary>
    private static string State()
    {
        return MonoSingleton<Boot>.Instance.StateMachine.CurrentState().Name;
    }

    private static bool Shows(string text)
    {
        // Looks for the text as a whole quoted string with each newline written as backslash-n, so
        // "a" followed by a newline and "b" is searched as "a\nb" in quotes.
        return GameHost.Screen().Contains("\"" + text.Replace("\n", "\\n") + "\"");
    }

    /// <summary>
    /// A fresh game whose logo's enter box leads to the login screen, as after an account login.
    /// </summary>
    private static void StartAtLoginScreen(string account, string password)
    {
        GameHost.StartWithServers();
        LoginIDManager.SetAccount(account);
        LoginIDManager.SetPassword(password);
        LoginIDManager.SetFirstLoginState(1);
        LoginIDManager.SetLoginType(LoginType.AccountLogin);
        // Runs just past one second of the logo screen before pressing its enter box, as every
        // test starting from the logo does.
        GameHost.Run(1.1f);
        Player.Click(Panel + "LogoUI/EnterBox");
        // One frame lets the state machine move on to the login screen.
        GameHost.Run(GameHost.FrameTime);
    }

    private static void AddAccount(string name, string password)
    {
        // Server accounts are changed only under the Sync lock, as everywhere in these tests.
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.NewAccount(name, password);
        }
    }

    [Fact]
    public void SdkSignInOfANewPlayerCreatesTheCharacterAndReachesTheHall()
    {
        GameHost.SignInToHall();

        // The hall label and a server account's character both carry the name of the character
        // just created.
        Assert.Equal(Singleton<MainPlayer>.Instance.CharName, GameObject.Find(Panel + "HallUI/PlayerName").GetComponent<UILabel>().text);
        lock (GameHost.Servers.Sync)
        {
            Assert.Contains(GameHost.Servers.Accounts.Values, a => a.Character != null && a.Character.charname == Singleton<MainPlayer>.Instance.CharName);
        }
    }

    [Fact]
    public void SdkLoginErrorShowsTheHintAndStopsWaiting()
    {
        GameHost.StartWithServers();
        GameHost.Run(1.1f);
        // The SDK's next answer is a login error. The logo must then show the hint, clear its
        // waiting flag and restore its prompt.
        Sdk.NextLoginAnswer = "loginError";
        Player.Click(Panel + "LogoUI/EnterBox");
        Assert.True(GameHost.RunUntil(() => Shows("Lỗi Login")));
        Assert.False(Singleton<UISystem>.Instance.LogoUI.m_SDKLogining);
        Assert.Equal("click to enter game", GameObject.Find(Panel + "LogoUI/Label").GetComponent<UILabel>().text);
    }

    [Fact]
    public void AfterTheOnlineBoxTheLogoIsStillAndThePhoneSignsInAgainAsItselfAnotherPhoneAsAnother()
    {
        GameHost.StartWithServers();
        GameHost.Run(1.1f);
        lock (GameHost.Servers.Sync)
        {
            // The next login result says the account is online elsewhere, which raises the
            // two-choice box.
            GameHost.Servers.NextResult = (int)ERROR_CODE.ACCOUNT_ONLINE;
        }
        Player.Click(Panel + "LogoUI/EnterBox");
        Assert.True(GameHost.RunUntil(() => Shows("TK đang online, đăng nhập?")));
        // Cancelling leaves the logo state with no waiting text, even after a further 1.1 s.
        Player.Click(Panel + "MessageTwochooseUI/CancelBtn");
        GameHost.Run(1.1f);
        Assert.Equal(LogoState.StateName, State());
        Assert.DoesNotContain("Đăng nhập, xin đợi", GameHost.Screen());

        // Pressing again signs the same phone in once more and reaches character creation without
        // a second account.
        Player.Click(Panel + "LogoUI/EnterBox");
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Login + "ChooseModelUI") != null));
        lock (GameHost.Servers.Sync)
        {
            Assert.Single(GameHost.Servers.Accounts);
        }
        // A fresh Start is taken by the server for another phone, so its sign-in adds a second
        // account.
        GameHost.Start();
        GameHost.Run(1.1f);
        Player.Click(Panel + "LogoUI/EnterBox");
        Assert.True(GameHost.RunUntil(() => { lock (GameHost.Servers.Sync) { return GameHost.Servers.Accounts.Count == 2; } }));
    }

    [Fact]
    public void LoginScreenShowsTheSavedAccountAndChecksItsFields()
    {
        StartAtLoginScreen("bob", "pw");
        Assert.Equal(LoginState.StateName, State());
        // The saved account and password are shown in the login fields.
        Assert.True(Shows("bob") && Shows("pw"));

        // An emptied password is caught on the client, so one frame is enough for the hint.
        Player.Type(Login + "Login1/InputBox/InputPassword", string.Empty);
        Player.Click(Login + "Login1/StartGame");
        GameHost.Run(GameHost.FrameTime);
        Assert.True(Shows("Nhập TK & MK"));
    }

    [Fact]
    public void WrongPasswordShowsTheServersBoxAndClearsThePassword()
    {
        // The saved password differs from the server's, so the server answers wrong-password and
        // the field is emptied.
        StartAtLoginScreen("bob", "wrong");
        AddAccount("bob", "pw");
        Player.Click(Login + "Login1/StartGame");

        Assert.True(GameHost.RunUntil(() => Shows("Sai MK")));
        Assert.Equal(string.Empty, GameObject.Find(Login + "Login1/InputBox/InputPassword").GetComponent<UIInput>().value);
    }

    [Fact]
    public void AccountLoginOfAPlayerWithACharacterReachesTheHall()
    {
        GameHost.SignInToHall();
        string name = Singleton<MainPlayer>.Instance.CharName;
        ServerStandIn.Account account;
        lock (GameHost.Servers.Sync)
        {
            account = GameHost.Servers.Accounts.Values.First(a => a.Character != null);
            // Gives the signed-in account a password so that it can be used for an account login
            // after logging out.
            account.Password = "pw";
        }
        Player.Click(Panel + "HallUI/HeadBtn");
        Player.Click(Panel + "HallUI/InfoDetails/LogoutBtn");
        Assert.True(GameHost.RunUntil(() => State() == LoginState.StateName));
        // Logging out asks the SDK to switch accounts exactly once.
        Assert.Equal(1, Sdk.SwitchAccountCount);

        Player.Type(Login + "Login1/InputBox/InputAccount", account.Name);
        Player.Type(Login + "Login1/InputBox/InputPassword", "pw");
        GameHost.Run(1.1f);
        Player.Click(Login + "Login1/StartGame");
        Assert.True(GameHost.RunUntil(() => State() == HallState.StateName));
        Assert.Equal(name, Singleton<MainPlayer>.Instance.CharName);
        // The new session counts as an account login.
        Assert.Equal(LoginType.AccountLogin, LoginIDManager.GetLoginType());
    }

    [Fact]
    public void QuickEnterSignsInWithTheDeviceAndAPasswordOnlyThePhoneKeeps()
    {
        StartAtLoginScreen(string.Empty, string.Empty);
        // Quick entry with empty fields makes the server create an account keyed by the device
        // identifier.
        Player.Click(Login + "Login1/QuickEnter");

        Assert.True(GameHost.RunUntil(() => GameObject.Find(Login + "ChooseModelUI") != null));
        lock (GameHost.Servers.Sync)
        {
            // The password stored for that account must not be the identifier's first six
            // characters.
            Assert.NotEqual(SystemInfo.deviceUniqueIdentifier.Substring(0, 6), GameHost.Servers.Accounts[SystemInfo.deviceUniqueIdentifier].Password);
        }
        // Restarting with the same persistent data path keeps the phone's saved password, so quick
        // entry signs in again.
        GameHost.Start(true, Application.persistentDataPath);
        GameHost.Run(1.1f);
        Player.Click(Panel + "LogoUI/EnterBox");
        GameHost.Run(GameHost.FrameTime);
        Player.Click(Login + "Login1/QuickEnter");
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Login + "ChooseModelUI") != null));
    }

    [Fact]
    public void RegisteringChecksThePasswordsAndTheTakenAccount()
    {
        StartAtLoginScreen(string.Empty, string.Empty);
        AddAccount("taken", "pw");
        Player.Click(Login + "Login1/CreatAccount");
        Player.Type(Login + "Login2/InputBox/FirstInputAccount", "taken");
        // An account name with both password fields empty is caught on the client within one
        // frame.
        Player.Click(Login + "Login2/ChoiceBtn/ConfirmBtn");
        GameHost.Run(GameHost.FrameTime);
        Assert.True(Shows("TK & MK không để trống"));

        // Two different passwords are refused with the mismatch hint.
        Player.Type(Login + "Login2/InputBox/SecondInputPassword", "a");
        Player.Type(Login + "Login2/InputBox/ThirdInputAgainPassword", "b");
        GameHost.Run(1.1f);
        Player.Click(Login + "Login2/ChoiceBtn/ConfirmBtn");
        GameHost.Run(GameHost.FrameTime);
        Assert.True(Shows("Mật khẩu không giống nhau!"));

        Player.Type(Login + "Login2/InputBox/SecondInputPassword", "a");
        Player.Type(Login + "Login2/InputBox/ThirdInputAgainPassword", "a");
        GameHost.Run(1.1f);
        // Matching passwords reach the server, which refuses the account name already in use.
        Player.Click(Login + "Login2/ChoiceBtn/ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => Shows("TK đã có")));

        // A free account name registers and leads on to character creation.
        Player.Type(Login + "Login2/InputBox/FirstInputAccount", "carol");
        GameHost.Run(1.1f);
        Player.Click(Login + "Login2/ChoiceBtn/ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Login + "ChooseModelUI") != null));
    }

    [Fact]
    public void CharacterCreationChecksTheNameAndWearsTheChosenAvatars()
    {
        Boot boot = GameHost.StartWithServers();
        AddAccount("taken", "pw");
        lock (GameHost.Servers.Sync)
        {
            // The existing character named Taken makes that name refusable at creation.
            GameHost.Servers.Accounts["taken"].Character = new CharInfo { charname = "Taken" };
        }
        GameHost.Run(1.1f);
        // Kept from the logo screen so that its text can be read after the hall is reached.
        UILabel tip = GameObject.Find(Panel + "LogoUI/Label").GetComponent<UILabel>();
        Player.Click(Panel + "LogoUI/EnterBox");
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Login + "ChooseModelUI") != null));
        // The boy's first head is shown by default, and choosing the girl role switches the
        // preview to the girl set.
        Assert.Equal("boy_head1", GameObject.Find(Login + "ChooseModelUI/ChooseH1/Head1").GetComponent<UITexture>().mainTexture.name);
        Player.Click(Login + "ChooseRole/ChooseGril");
        Player.Click(Login + "ChooseModelUI/ChooseH2/ChooseHead2");
        Player.Click(Login + "ChooseModelUI/ChooseC3/ChooseClothing3");
        Assert.Equal("girl_head1", GameObject.Find(Login + "ChooseModelUI/ChooseH1/Head1").GetComponent<UITexture>().mainTexture.name);
        // Icons are sorted by length, so girl_head2 (10 characters) comes before girl_clothes3
        // (13), matching the head and clothing chosen.
        Assert.Equal(new[] { "girl_head2", "girl_clothes3" }, boot.NativeUserControl.AvaManager.WornAvatars.Select(a => a.Icon).OrderBy(i => i.Length));

        string name = Login + "InputBoxM/InputName";
        // An empty name is caught on the client within one frame.
        Player.Type(name, string.Empty);
        Player.Click(Login + "ChooseModelUI/EnterGame");
        GameHost.Run(GameHost.FrameTime);
        Assert.True(Shows("Tên TK không để trống"));
        // Twelve characters, one over the 11-character limit.
        Player.Type(name, "ABCDEFGHIJKL");
        GameHost.Run(1.1f);
        Player.Click(Login + "ChooseModelUI/EnterGame");
        Assert.True(GameHost.RunUntil(() => Shows("Hãy đặt tên tối đa dài 11 ký tự")));
        Player.Type(name, "Taken");
        GameHost.Run(1.1f);
        Player.Click(Login + "ChooseModelUI/EnterGame");
        Assert.True(GameHost.RunUntil(() => Shows("Tên không hợp lệ")));

        // The random name button fills the field with a name that starts with Player.
        Player.Click(Login + "InputBoxM/RandomName");
        Assert.True(GameHost.RunUntil(() => GameObject.Find(name).GetComponent<UIInput>().value?.StartsWith("Player") == true));
        // A creation the server refuses shows its error and leaves the player here.
        ServerStandIn.Account account;
        lock (GameHost.Servers.Sync)
        {
            // The account still without a character is the one signing in, and removing it makes
            // the server answer with the empty-account error.
            account = GameHost.Servers.Accounts.Values.First(a => a.Character == null);
            GameHost.Servers.Accounts.Remove(account.Name);
        }
        GameHost.Run(1.1f);
        Player.Click(Login + "ChooseModelUI/EnterGame");
        Assert.True(GameHost.RunUntil(() => Shows("TK rỗng")));
        Assert.NotEqual(HallState.StateName, State());
        lock (GameHost.Servers.Sync)
        {
            // Putting the account back lets the same creation succeed.
            GameHost.Servers.Accounts[account.Name] = account;
        }
        GameHost.Run(1.1f);
        Player.Click(Login + "ChooseModelUI/EnterGame");
        Assert.True(GameHost.RunUntil(() => State() == HallState.StateName));
        // The hall's head texture follows the girl choice made earlier.
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Panel + "HallUI/HeadBtn/HeadTex").GetComponent<UITexture>().mainTexture?.name == "woman"));
        // The closed logo's waiting tip stands still.
        string shown = tip.text;
        GameHost.Run(0.5f);
        Assert.Equal(shown, tip.text);
    }

    /// <summary>
    /// The box's Cancel is the phone-identity test's.
    /// </summary>
    [Fact]
    public void AlreadyOnlineAsksToLoginAgain()
    {
        StartAtLoginScreen("dave", "pw");
        AddAccount("dave", "pw");
        lock (GameHost.Servers.Sync)
        {
            // Marks dave as online on another connection so the login gets the already-online
            // answer.
            GameHost.Servers.SetOnlineElsewhere("dave");
        }
        Player.Click(Login + "Login1/StartGame");
        Assert.True(GameHost.RunUntil(() => Shows("TK đang online, đăng nhập?")));
        // Confirming signs in anyway and moves on to character creation.
        Player.Click(Panel + "MessageTwochooseUI/ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Login + "ChooseModelUI") != null));
    }

    [Fact]
    public void HeartbeatsAreEchoedAndTheirLossShowsTheOffNetPromptOnce()
    {
        Boot boot = GameHost.SignInToHall();
        Assert.True(GameHost.RunUntil(() => boot.IsOpenHeartBeatMsg));
        // Zeroed so that the value set from the server's heartbeat can be told apart.
        Boot.mTime = 0;
        float sent = Time.time;
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Requests.Clear();
            // The server starts sending heartbeats, and the client must echo each one with a
            // Heartbeat request.
            GameHost.Servers.SendHeartbeats();
        }
        Assert.True(GameHost.RunUntil(() => { lock (GameHost.Servers.Sync) { return GameHost.Servers.Requests.Any(r => r.Msg is Heartbeat); } }));
        // The server's time, a second ahead, then a tick each second of the frames run since.
        Assert.InRange(Boot.mTime - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), 0, 2 + (long)(Time.time - sent));

        // 23 s in, there is no prompt yet. After 2 s more the off-net prompt shows and the
        // heartbeat flag is cleared.
        GameHost.Run(23f);
        Assert.False(Shows(ConstString.OFFNETTIPS));
        GameHost.Run(2f);
        Assert.True(Shows(ConstString.OFFNETTIPS));
        Assert.False(boot.IsOpenHeartBeatMsg);

        // Confirming the prompt returns to the login state.
        Player.Click(Panel + "MessageBoxUI/ConfirmBtn");
        GameHost.Run(GameHost.FrameTime);
        Assert.Equal(LoginState.StateName, State());
    }

    [Fact]
    public void ResumingAfterTwentyFourSecondsShowsTheOffNetPrompt()
    {
        Boot boot = GameHost.SignInToHall();
        Assert.True(GameHost.RunUntil(() => boot.IsOpenHeartBeatMsg));
        Player.Pause(true);
        // Focus lost 23.5 s before resuming stays under the limit, so no prompt appears.
        TNetWork.LoseFocuseStartTime = DateTime.Now.AddSeconds(-23.5);
        Player.Pause(false);
        GameHost.Run(GameHost.FrameTime);
        Assert.False(Shows(ConstString.OFFNETTIPS));

        Player.Pause(true);
        // Focus lost 24 s before resuming reaches the limit, and the prompt shows on resume.
        TNetWork.LoseFocuseStartTime = DateTime.Now.AddSeconds(-24);
        Player.Pause(false);
        GameHost.Run(GameHost.FrameTime);
        Assert.True(Shows(ConstString.OFFNETTIPS));
    }

    [Fact]
    public void OpeningOrClosingTheHeartbeatTellsTheServer()
    {
        // Matches recorded HeartbeatAction requests by their is_suspend value, reading them under
        // the lock.
        Func<uint, bool> told = suspend => { lock (GameHost.Servers.Sync) { return GameHost.Servers.Requests.Any(r => r.Msg is HeartbeatAction && ((HeartbeatAction)r.Msg).is_suspend == suspend); } };
        // The hall's entry opens it.
        Boot boot = GameHost.SignInToHall();
        Assert.True(GameHost.RunUntil(() => told(1)));
        // Closing the heartbeat sends an action with is_suspend 0, after opening sent one with 1.
        boot.OpenOrCloseHeartbeat(false);
        Assert.True(GameHost.RunUntil(() => told(0)));
    }

    [Fact]
    public void SigningInOnAnotherDeviceSignsThisOneOut()
    {
        GameHost.SignInToHall();
        ServerStandIn.Account account;
        lock (GameHost.Servers.Sync)
        {
            account = GameHost.Servers.Accounts.Values.First();
            // The server pushes a logout response with the login-elsewhere result over the
            // account's open connection.
            account.Online.Send((uint)SCCMD.SCCMD_S_LOGOUT_RESP, account.AccId, new LogoutResp { result = (uint)ERROR_CODE.LOGIN_ELSEWHERE });
        }
        Assert.True(GameHost.RunUntil(() => Shows("Tài khoản đăng nhập tại máy khác")));
        // Confirming the box sends the player back to the login state.
        Player.Click(Panel + "MessageBoxUI/ConfirmBtn");
        GameHost.Run(GameHost.FrameTime);
        Assert.Equal(LoginState.StateName, State());
    }

    [Fact]
    public void CdKeyExchangeAndTheAgeCheckReachTheServer()
    {
        GameHost.SignInToHall();
        lock (GameHost.Servers.Sync)
        {
            // Only GIFT1 is a valid code, so NOPE gets the exchange error.
            GameHost.Servers.PrivilegeCodes.Add("GIFT1");
        }
        Player.Click(Panel + "HallUI/SettingBtn");
        GameHost.Run(GameHost.FrameTime);
        Player.Type(Panel + "SystemSettingsUI/CDKey/Input", "NOPE");
        Player.Click(Panel + "SystemSettingsUI/CDKey/ExchangeBtn");
        Assert.True(GameHost.RunUntil(() => Shows(ConstString.CDKEYEXCHANGEERROR)));
        GameHost.Run(2.1f);
        Player.Type(Panel + "SystemSettingsUI/CDKey/Input", "GIFT1");
        Player.Click(Panel + "SystemSettingsUI/CDKey/ExchangeBtn");
        Assert.True(GameHost.RunUntil(() => Shows(ConstString.CDKEYEXCHANGESUCCESS)));

        // Waits until the age check has marked some server account as adult.
        Assert.True(GameHost.RunUntil(() => { lock (GameHost.Servers.Sync) { return GameHost.Servers.Accounts.Values.Any(a => a.IsAdult == 1); } }));
    }

    [Fact]
    public void EachSignInErrorCodeShowsItsMessage()
    {
        GameHost.Start();
        // Each known code with its message. The code is passed as the assert message to name any
        // that fails.
        var codes = new[] { (102, "Mã kiểm tra sai"), (103, "Server đóng, thử lại sau!"), (104, "Server bận"), (105, "Server lỗi"), (107, "Không tải được TK"), (109, "TK rỗng"), (110, "Sai MK"), (111, "TK đã có") };
        foreach (var (code, text) in codes)
        {
            Singleton<LoadingModule>.Instance.CheckErrortype(code);
            GameHost.Run(GameHost.FrameTime);
            Assert.True(Shows(text), code.ToString());
        }
        // An unknown code raises no message box.
        Singleton<LoadingModule>.Instance.CheckErrortype(999);
        GameHost.Run(GameHost.FrameTime);
        Assert.DoesNotContain("MessageBoxUI", GameHost.Screen(), System.StringComparison.Ordinal);
    }
}
