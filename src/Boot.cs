/*
 * Boots the game and keeps it running. Start sets up the managers, registers the game states,
 * builds the config objects and modules, then enters SchedulePlatformState. Each frame, Update
 * drives the Scheduler timers, the state machine, the back-key quit prompt and a heartbeat
 * watchdog. SendHeartBeatMsg arms the watchdog, ReceiveHeartBeatMsg resets it, and missed replies
 * trip it, which shows the off-network UI. The seconds clock mTime ticks from a Scheduler timer,
 * and OnApplicationPause catches it up on resume; that method also shows the off-network UI after
 * a long absence.
 */
using UnityEngine;
using System;
using Assets.Script.Common.StateMachine;
using Assets.Script.Common;

public class Boot : MonoSingleton<Boot>
{
    private bool FirstInGame;
    /// <summary>
    /// /超过这个时间没有收到回应则计数加1
    /// </summary>
    public const float MaxIntervalTime = 8.0f;
    /// <summary>
    /// /计数达到这个次数则判定断线
    /// </summary>
    public const int MaxIntervalCount = 3;
    /// <summary>
    /// 处于后台超过该秒数立即弹出连接断开框，请重连
    /// </summary>
    public const float LoseFocusTime = 24f;

    /// <summary>
    /// True while the watchdog is armed. While it is false, CheckHeartBeatMsg does nothing and
    /// OnApplicationPause skips its away check.
    /// </summary>
    private bool _isOpenHeartbeatMsg = false;
    /// <summary>
    /// Time.time at the last reply, the last arming or the last counted interval; the next interval
    /// is measured from here.
    /// </summary>
    private float _currentIntervalTime;
    /// <summary>
    /// Number of consecutive MaxIntervalTime windows that passed with no reply; reaching
    /// MaxIntervalCount trips the watchdog.
    /// </summary>
    private int _currentIntervalCount;


    // 客户端控制对象
    public CharacterControl NativeUserControl;

    // 配置文件加载
    public PropConfig PropConfigData;
    /// <summary>
    /// ReadConfig assigns a new instance to each of these config fields during Initialize.
    /// </summary>
    public GetCardQualityCost GetCardQualityCostDate;
    public PropConfig_attribute PropConfigAttributeData;
    public PropConfig_viceExp PropConfigViceExpData;
    public PropSkillConfig PropSkillConfigData;
    public RandomCardConfig RandomCardConfigData;
    public AvatarConfig AvatarConfigDate;
    public SmiliesConfig SmiliesConfigDate;        //表情配置
    public CommonLanguageConfig CommonLanguageConfigDate;
    public ChanceCardConfig ChanceCardConfigData;
    public StoreConfig StoreConfitData;
    public ServerDataConfig ServerDataConfigData;
    public GameTipsConfig GameTipsConfigData;
    public EnterGameConfig EnterGameConfigData;
    public PVPMapConfig PVPMapConfig;
    public EnterSigleGameConfig EnterSigleGameConfigData;
    public Charm_HonourConfig CharmHonourData;
    public RoleLevelConfig RoleLevelData;
    public SendMailFlowerConfig SendFlowerData;
    public TaskMainConfig TaskMainConfigData;
    public TaskDailyConfig TaskDailyConfigData;
    public TaskSignConfig TaskSignConfigData;
    public LoginChooseavatarConfig LoginChooseavatarConfigData;
    public SendMailMessageConfig SendMailMessageConfigData;
    public RankDetialConfig RankDetialConfigData;
    public LevelGuideConfig LevelGuideConfigData;
    /// <summary>
    /// Seconds since the Unix epoch. InitializeTime sets it, and after that the one-second
    /// scheduler timer advances it, and a resume adds the time spent in the background; it is
    /// never re-read from the clock.
    /// </summary>
    public static long mTime = 0;//1秒走一次
    /// <summary>
    /// UTC moment of the last OnApplicationPause call, or of Awake; on resume, the seconds since
    /// then are added to mTime.
    /// </summary>
    private DateTime _backgroundStartTime;

    // 状态机
    public StateMachine StateMachine = new StateMachine();

    // Use this for initialization
    void Awake()
    {
        FirstInGame = true;
        // Seeds the background timestamps so the first resume has a start point to measure from.
        _backgroundStartTime = DateTime.UtcNow;
        TNetWork.LoseFocuseEndTime = DateTime.Now;
        TNetWork.LoseFocuseStartTime = DateTime.Now;
    }

    void Start()
    {
        // The 45 fps cap also sets how often Scheduler timers and the heartbeat check are polled,
        // since both run from Update.
        Application.targetFrameRate = 45;
        // Boot and its state machine survive scene loads, and Initialize runs once from here.
        DontDestroyOnLoad(gameObject);
        Initialize();
    }
    public void InitializeTime()
    {
        // Duration makes the span non-negative, and the cast on the next line drops the fractional
        // seconds. DateTime.Parse reads the epoch string using the current culture.
        TimeSpan ts = DateTime.UtcNow.Subtract(DateTime.Parse("1970-1-1")).Duration();
        mTime = (long)ts.TotalSeconds;
    }
    // 初始化
    private void Initialize()
    {
        MonoSingleton<BuglyManager>.Instance.Initialize();
        MonoSingleton<RenderTextureManager>.Instance.Initialize();
        Singleton<UISystem>.Instance.Initialize();
        MonoSingleton<UpdateVersionManager>.Instance.Initialize();
        MonoSingleton<HintManager>.Instance.Initialize();
        MonoSingleton<UpLoadFileManager>.Instance.Initialize();
        MonoSingleton<StoreSystem>.Instance.Initialize();
        MonoSingleton<AnnouncementManger>.Instance.Initialize();
        MonoSingleton<ScheduleSDKManager>.Instance.Initialize();
        MonoSingleton<ButtonProtector>.Instance.Initialize();
        //pve地图挑战数据
        Singleton<PVEDataManager>.Instance.Initialize();
        // Registers the game states on the state machine; the last line of this method switches to
        // SchedulePlatformState, which is registered here.
        StateMachine.AddState<LogoState>();
        StateMachine.AddState<CheckUpdateState>();
        StateMachine.AddState<LoginState>();
        StateMachine.AddState<LoadingState>();
        StateMachine.AddState<HallState>();
        StateMachine.AddState<ChooseGameTypeState>();
        StateMachine.AddState<RoomState>();
        StateMachine.AddState<GameState>();
        StateMachine.AddState<ResultState>();
        StateMachine.AddState<SchedulePlatformState>();
        StateMachine.AddState<HealthyGameState>();
        StateMachine.AddState<ServerIsOpenState>();
        StateMachine.AddState<PVEChooseLevelState>();
        ReadConfig();
        InitializeTime();
        InitModule();
        PreloadUI();
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Repeating one-second timer that advances mTime. It fires from Scheduler.Update inside
		// this class's Update, so it stops while the app is paused, and OnApplicationPause makes
		// up the gap.
		Scheduler.Instance.AddTimer(1.0f, true, TimeCount);
        StateMachine.ChangeState(SchedulePlatformState.StateName);
    }
    public void TimeCount()
    {
        mTime++;
    }
    private void Uninitialize()
    {
        // Removes registered states and tears down the UI system and the update manager; OnDestroy
        // calls this after closing the login and platform connections.
        StateMachine.RemoveState<ResultState>();
		StateMachine.RemoveState<CheckUpdateState>();
        StateMachine.RemoveState<GameState>();
        StateMachine.RemoveState<RoomState>();
        StateMachine.RemoveState<HallState>();
        StateMachine.RemoveState<ChooseGameTypeState>();
        StateMachine.RemoveState<LoadingState>();
        StateMachine.RemoveState<LoginState>();
        StateMachine.RemoveState<LogoState>();
        StateMachine.RemoveState<HealthyGameState>();
        StateMachine.RemoveState<ServerIsOpenState>();
        Singleton<UISystem>.Instance.Uninitialize();
        MonoSingleton<UpdateVersionManager>.Instance.Uninitialize();
    }
    public void InitModule()
    {
        Singleton<HallModule>.Instance.Initialize();
        Singleton<LoadingModule>.Instance.Initialize();
        Singleton<RoomModule>.Instance.Initialize();
        Singleton<MyChestModule>.Instance.Initialize();
        Singleton<TaskAndMailMoudle>.Instance.Initialize();
        Singleton<ChatMoudle>.Instance.Initialize();
        Singleton<RankMoudle>.Instance.Initialize();
        Singleton<StoreModule>.Instance.Initialize();
        Singleton<ChooseGameTypeModule>.Instance.Initialize();
        Singleton<MainPlayer>.Instance.Initialize();
        Singleton<FashionModule>.Instance.Initialize();
        Singleton<PropModule>.Instance.Initialize();
        Singleton<FriendModule>.Instance.Initialize();
        Singleton<GameModule>.Instance.Initialize();
        Singleton<RoomModule>.Instance.Initialize();//重复了 没写错
        Singleton<SettingMoudle>.Instance.Initialize();
    }
    public void ReadConfig()
    {
        PropConfigData = new PropConfig();
        GetCardQualityCostDate = new GetCardQualityCost();
        PropConfigAttributeData = new PropConfig_attribute();
        PropConfigViceExpData = new PropConfig_viceExp();
        PropSkillConfigData = new PropSkillConfig();
        RandomCardConfigData = new RandomCardConfig();
        AvatarConfigDate = new AvatarConfig();
        SmiliesConfigDate = new SmiliesConfig();
        CommonLanguageConfigDate = new CommonLanguageConfig();
        ChanceCardConfigData = new ChanceCardConfig();
        StoreConfitData = new StoreConfig();
        ServerDataConfigData = new ServerDataConfig();
        GameTipsConfigData = new GameTipsConfig();
        EnterGameConfigData = new EnterGameConfig();
        PVPMapConfig = new PVPMapConfig();
        EnterSigleGameConfigData = new EnterSigleGameConfig();
        CharmHonourData = new Charm_HonourConfig();
        RoleLevelData = new RoleLevelConfig();
        SendFlowerData = new SendMailFlowerConfig();
        TaskMainConfigData = new TaskMainConfig();
        TaskDailyConfigData = new TaskDailyConfig();
        TaskSignConfigData = new TaskSignConfig();
        LoginChooseavatarConfigData = new LoginChooseavatarConfig();
        SendMailMessageConfigData = new SendMailMessageConfig();
        RankDetialConfigData = new RankDetialConfig();
        LevelGuideConfigData = new LevelGuideConfig();
    }
    //预加载UI
    private void PreloadUI()
    {
    }

    private void OnDestroy()
    {
        Singleton<NetWorkModule>.Instance.LoginNetWork.Closed();
        Singleton<NetWorkModule>.Instance.PlatNetWork.Closed();
        Uninitialize();
    }
    public void OnApplicationPause(bool paused)
    {
        // The timer that advances mTime does not tick in the background.
        if (!paused)
        {
            // On resume only, the whole seconds spent away are added; for example, 90.6 s in the
            // background adds 90.
            mTime += (long)(DateTime.UtcNow - _backgroundStartTime).TotalSeconds;
        }
        // Reset on both pause and resume, so the next resume measures from the latest pause.
        _backgroundStartTime = DateTime.UtcNow;
        if (_isOpenHeartbeatMsg)
        {
            // In the logo and login states the away check is skipped entirely, and the LoseFocuse
            // timestamps are left untouched.
            if (StateMachine.CurrentState() == StateMachine.FindState(LogoState.StateName) || StateMachine.CurrentState() == StateMachine.FindState(LoginState.StateName))
            {
                return;
            }
            if (!paused)
            {
                TNetWork.LoseFocuseEndTime = DateTime.Now;
                TimeSpan away = TNetWork.LoseFocuseEndTime - TNetWork.LoseFocuseStartTime;
               // Away time is truncated to whole seconds and compared with LoseFocusTime: 30 s
               // away reaches 24 and shows the off-network UI, while 20 s does not. The limit 24
               // equals MaxIntervalTime times MaxIntervalCount (8 × 3).
               int time=(int)away.TotalSeconds;
                if (time >= LoseFocusTime)
                {                   
                    //在切回前台的时候长连接很快可以恢复 短链接会去重新连接
                    Singleton<NetWorkModule>.Instance.ShowOffNetUI();
                }
                // Restarts the away timer so the next resume is measured from now.
                TNetWork.LoseFocuseStartTime = DateTime.Now;
            }
            else
            {
                // Pausing records when the app went to the background.
                TNetWork.LoseFocuseStartTime = DateTime.Now;
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Scheduler runs first, so timer callbacks such as TimeCount land before the state machine
        // updates in the same frame.
        Scheduler.Instance.Update();
        StateMachine.Update();
        CheckExitGame();
        CheckHeartBeatMsg();
    }

    /// <summary>
    /// 检查退出游戏
    /// </summary>
    public void CheckExitGame()
    {
        // In Unity, Escape also reports the Android back button.
        if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.Menu))
        {
            // Inside GameState the back key is ignored.
            if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(GameState.StateName))
            {

                // Open hall detail views and a visible task reward page are closed before the quit
                // prompt is shown.
                if (Singleton<UISystem>.Instance.OpeningUI.Contains("HallUI"))
                {
                    Singleton<UISystem>.Instance.HallUI.OpenInfoDetails(gameObject);
                    Singleton<UISystem>.Instance.HallUI.DestoryFriendDetail(true);
                }
                if (Singleton<UISystem>.Instance.OpeningUI.Contains("TaskUI"))
                {
                    if (Singleton<UISystem>.Instance.TaskUI._ui.GetRewardsPageUI.activeSelf)
                    {
                        Singleton<UISystem>.Instance.TaskUI._ui.GetRewardsPageUI.SetActive(false);
                    }
                }
                Singleton<UISystem>.Instance.ShowGameUI("MessageTwochooseUI");
                // Confirming calls QuitGame; no cancel handler is passed.
                Singleton<UISystem>.Instance.MessageTwoChooseBoxUI.SetInfo("THOÁT?", QuitGame, null, null, "THOÁT",true);
            }
        }
    }

    /// <summary>
    /// 检查心跳
    /// </summary>
    public void CheckHeartBeatMsg()
    {
        if (_isOpenHeartbeatMsg)
        {
            // Example: armed at t=0 with no reply, the count becomes 1 at 8 s, 2 at 16 s and 3 at
            // 24 s, when the off-network UI shows. Checks run once per frame, so each step lands
            // on the first frame at or after its mark.
            if (Time.time - _currentIntervalTime >= MaxIntervalTime)
            {
                _currentIntervalTime = Time.time;
                _currentIntervalCount += 1;
            }
            if (_currentIntervalCount >= MaxIntervalCount)
            {
                Debug.LogError("breath Offnet");               
                Singleton<NetWorkModule>.Instance.ShowOffNetUI();
                // Tripping also disarms the watchdog, so the UI shows once until SendHeartBeatMsg
                // or IsOpenHeartBeatMsg arms it again.
                _currentIntervalCount = 0;

                _isOpenHeartbeatMsg = false;
            }
        }
    }

    /// <summary>
    /// /接收到心跳信息
    /// </summary>
    public void ReceiveHeartBeatMsg()
    {
        // A reply restarts the 8-second window and clears the miss count.
        _currentIntervalTime = Time.time;
        _currentIntervalCount = 0;
    }

    /// <summary>
    /// 发送心跳
    /// </summary>
    public void SendHeartBeatMsg()
    {
        // Arming starts the window now but keeps any existing miss count.
        _currentIntervalTime = Time.time;
        _isOpenHeartbeatMsg = true;
    }

    public void QuitGame(GameObject button)
    {
        //销毁静态userID
        LoginIDManager.SetLoginType(LoginType.None);
        Screen.sleepTimeout = SleepTimeout.SystemSetting;
        Resources.UnloadUnusedAssets();
        // Kill ends the process at once, outside Unity's normal quit sequence; the calls above are
        // the only cleanup done on this path.
        System.Diagnostics.Process.GetCurrentProcess().Kill();
    }
    // 状态机
    public StateMachine GetFSM()
    {
        return StateMachine;
    }

    public void OnApplicationQuit()
    {
        // Closes all three connections, whereas OnDestroy closes only the login and platform ones.
        Singleton<NetWorkModule>.Instance.PlatNetWork.Closed();
        Singleton<NetWorkModule>.Instance.LoginNetWork.Closed();
        Singleton<NetWorkModule>.Instance.GameNetWork.Closed();
    }

    /// <summary>
    /// 是否开启心跳监测
    /// </summary>
    public bool IsOpenHeartBeatMsg
    {
        get { return _isOpenHeartbeatMsg; }
        set
        {
            _isOpenHeartbeatMsg = value;
            // Setting either value also restarts the window and clears the miss count.
            ReceiveHeartBeatMsg();
        }
    }

    /// <summary>
    /// 是否开启心跳
    /// </summary>
    /// <param name="isopen"></param>
    public void OpenOrCloseHeartbeat(bool isopen)
    {
        // On other platforms nothing is sent and the watchdog flag is left unchanged.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            try
            {
                fogs.proto.msg.HeartbeatAction vHeartbeatAction = new fogs.proto.msg.HeartbeatAction();
                vHeartbeatAction.acc_id = Singleton<MainPlayer>.Instance.AccountID;
                if (isopen)
                {
                    //开启原有心跳
                    vHeartbeatAction.is_suspend = 1;
                }
                else
                {
                    //关闭原有心跳
                    vHeartbeatAction.is_suspend = 0;
                }
                Singleton<RankMoudle>.Instance.mRankNetWork.SendOpenOrClosHeartbeat(vHeartbeatAction);

                // The local watchdog follows the request only if building and sending it did not
                // throw; a thrown exception is logged and leaves the flag as it was.
                MonoSingleton<Boot>.Instance.IsOpenHeartBeatMsg = isopen;
            }
            catch (Exception e)
            {
                Debug.Log(e.Message);
            }
        }
    }
}
