/*
 * Runs the logo screen: a one-second countdown fills the progress slider, and then the tip appears
 * and the enter box becomes clickable. A click either takes the default path into the login state
 * or starts the platform SDK login. The SDK path registers callbacks that pass the SDK's result to
 * LoginModule or reset the screen on error. m_SDKLogining blocks further clicks while an SDK login
 * is pending, and a 0.25-second timer animates the waiting tip in the meantime.
 */
using UnityEngine;
using Assets.Script.Common.StateMachine;
using Assets.Script.Common;

public class LogoUIControl : UIBase
{
    public LogoUI _ui;
    private float _time;
    public bool m_SDKLogining = false;
    private int m_factor = 0;
    private string[] m_waitingTip;


    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new LogoUI();
        }
        _ui.Initialize();

        // One second of countdown; Update subtracts each frame's time from it.
        _time = 1.0f;
        Scheduler.Instance.AddUpdator(Update);

        m_waitingTip = new string[] { "Đăng nhập, xin đợi..", "Đăng nhập, xin đợi...", "Đăng nhập, xin đợi....", "Đăng nhập, xin đợi....." };
    }

    public void Update()
    {
        if (_ui == null)
        {
            return;
        }

        _time -= Time.deltaTime;

        // Progress equals elapsed time: after 0.4 s, _time is 0.6 and the slider shows 0.4.
        _ui.LoadProgress.value = 1 - _time;

        // The click handler is attached only here, so taps on the enter box before the countdown
        // ends reach no handler from this class.
        if (_time < 0)
        {
            Scheduler.Instance.RemoveUpdator(Update);

            _ui.Tips.gameObject.SetActive(true);
            UIEventListener.Get(_ui.Texture_enter.gameObject).onClick = EnterGame;

        }
    }
    public void EnterGame(GameObject button)
    {
        if (!m_SDKLogining)
        {
            // A player who last signed in with an account or the device goes back to the login
            // screen (PlayerPrefs keep the login type until QuitGame clears it); otherwise the
            // platform's SDK signs in.
            if (LoginIDManager.GetLoginType() == LoginType.None)
            {
                SDKLogIn();
            }
            else
            {
                DefaultEnterGame();
            }
        }
    }

    /// <summary>
    /// 默认，不使用平台，直接进入游戏
    /// </summary>
    public void DefaultEnterGame()
    {
        MonoSingleton<SceneManager>.Instance.ChangeScene("HallScene", null);
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(LoginState.StateName);
        Singleton<LoadingModule>.Instance.ShowTransition();
    }

    public void SetThreePlatLoginState(bool isLogining)
    {
        if (isLogining)
        {
            m_SDKLogining = true;
            _ui.Tips.text = "Đăng nhập, xin đợi..";
            Scheduler.Instance.AddTimer(0.25f, true, LoopWaitingTip);
        }
        else
        {
            Scheduler.Instance.RemoveTimer(LoopWaitingTip);
            m_SDKLogining = false;
            _ui.Tips.text = "click to enter game";
        }
    }

    public void LoopWaitingTip()
    {
        // m_factor rises before indexing, so the first tick shows the second text, and the four
        // texts repeat every four ticks.
        m_factor++;
        _ui.Tips.text = m_waitingTip[m_factor % 4];
    }

    public void SDKLogIn()
    {
        MonoSingleton<SceneManager>.Instance.ChangeScene("HallScene", null);
        // Both callbacks are assigned before startLogin, so any reply that it triggers finds them
        // already set.
        MonoSingleton<ScheduleSDKManager>.Instance.mSDKManager.mLoginCallBack = SendAuthorize;
        MonoSingleton<ScheduleSDKManager>.Instance.mSDKManager.AntiAddictionCallBack = AntiAddictionCallBack;
        SetThreePlatLoginState(true);
        MonoSingleton<ScheduleSDKManager>.Instance.mSDKManager.startLogin();
    }

    public void SendAuthorize(string str)
    {
        // On error the state is reset through UISystem's LogoUI instance, and only while that
        // screen is still open and marked as logging in.
        if (str == "loginError")
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Lỗi Login");
            if (Singleton<UISystem>.Instance.OpeningUI.Contains(LogoUI.UIName))
            {
                if (Singleton<UISystem>.Instance.LogoUI.m_SDKLogining)
                {
                    Singleton<UISystem>.Instance.LogoUI.SetThreePlatLoginState(false);
                }
            }
        }
        else
        {
            // Any other string is treated as the login result and forwarded; the flag stays true,
            // so EnterGame keeps ignoring clicks.
            m_SDKLogining = true;
            Singleton<LoginModule>.Instance.SendAuthorize(str);
        }
    }

    //回调
    public void AntiAddictionCallBack(string str)
    {
        Singleton<LoginModule>.Instance.AntiAddictionCallBack(str);
    }


    public override void Uninitialize()
    {
        // Stops the tip animation and clears the flag, so a later session does not begin with
        // clicks blocked.
        Scheduler.Instance.RemoveTimer(LoopWaitingTip);
        m_SDKLogining = false;
        _ui.Uninitialize();
    }
}
