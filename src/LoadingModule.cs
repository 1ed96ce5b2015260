/*
 * Runs the client side of login, from the login-server handshake through platform entry to the
 * hall, character creation or a running match. LoadingNetwork decodes each server reply and calls
 * the matching method here. The chain goes: handshake reply, then connect to the platform and send
 * EnterServer, then the platform reply, then either the hall, avatar choice or a game-server
 * reconnect. Initialize must run first, because it creates Loadingnetwork and registers its
 * message handlers. PlatServerData keeps the handshake reply so that a failed game entry can
 * request platform entry again.
 */
using fogs.proto.msg;
using UnityEngine;

public class LoadingModule : Singleton<LoadingModule>
{
    public LoadingNetwork Loadingnetwork;
    public NewGuideNetWork NewGuidenetWork;
    /// <summary>
    /// Reconnectip and Reconnectpoint are written when the platform reports the player already in a
    /// match; they are separate from the ReConnectIP and ReConnectEndPoint pair that Initialize
    /// clears.
    /// </summary>
    public string Reconnectip = string.Empty;
    public string ReConnectIP;
    public int ReConnectEndPoint;
    public int Reconnectpoint;
    /// <summary>
    /// Set from a successful handshake and reused by EnterGameRsp to resend EnterServer when game
    /// entry fails.
    /// </summary>
    public QuestCDKeyResp PlatServerData;
    public GameObject TransitionUI;
    /// <summary>
    /// Guards ShowTransition: while true, further calls do not create another transition object.
    /// </summary>
    public bool IsTransition;
    public QuestCDKeyResp SaveQuestCDKeyResp;
    public int tempMaxBount;
    public float tempMaxTime;

    /// <summary>
    /// Resets the stored reconnect endpoint and builds fresh network helpers, each registering its
    /// messages. The transition prefab is loaded once and kept across later calls.
    /// </summary>
    public void Initialize()
    {
        ReConnectIP = string.Empty;
        ReConnectEndPoint = 0;

       

        Loadingnetwork = new LoadingNetwork();
        Loadingnetwork.RegisterMsg();
        NewGuidenetWork = new NewGuideNetWork();
        NewGuidenetWork.RegisterMsg();
        if (TransitionUI == null)
        {
            TransitionUI = Resources.Load("Prefabs_UI/ItemPrefabs/Transition") as GameObject;
        }
    }

    /// <summary>
    /// Handles the login server's handshake reply. Result 0 moves the session from the login
    /// connection to the platform connection; any other result goes to CheckErrortype.
    /// </summary>
    public void LoginHandshakeResonpse(QuestCDKeyResp reply)
    {
        Debug.Log("LoginHandshakeResonpse ......... reply.result " + reply.result);
        if (reply.result == 0) //Login info is ok
        {
            SaveQuestCDKeyResp = reply;
            // The login connection is closed before the platform connection opens. The platform
            // host is the entry at CurrentLoginIPIndex in the login server list, and only the port
            // comes from the reply.
            Singleton<NetWorkModule>.Instance.LoginNetWork.Closed();
            LogInServerData server = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
            Singleton<NetWorkModule>.Instance.PlatNetWork.ConnectToServer(server.Ip, (int) reply.plat_port);
            PlatServerData = reply;
            // Sends EnterServer with the handshake's account, session and login index; the
            // platform answers through EnterPlatResonpse.
            Loadingnetwork.EnterServerQuest(reply);
        }
        else
        {
            CheckErrortype(reply.result);
        }
    }

    /// <summary>
    /// Sends a successful platform reply to avatar choice, the hall or a match reconnect. Failures
    /// fall through to CheckErrortype at the end.
    /// </summary>
    public void EnterPlatResonpse(EnterPlatResp reply)
    {
        if (reply.result == 0)
        {
            if (reply.freshman == 0) //old player
            {
                // An existing player whose modify_status is 0 must still choose an avatar. The
                // early return skips the location request below, because ChooseAvatar sends its
                // own.
                if (reply.char_info.b_info.modify_status == 0)
                {
                    ChooseAvatar(reply);
                    return;
                }
                // in_game 0 means the player is not in a match. The player data is set up, the
                // loading hint closes and the state machine switches to the hall.
                if (reply.in_game == 0)
                {
                    Singleton<MainPlayer>.Instance.InitMainPlayMessage(reply);

                    MonoSingleton<HintManager>.Instance.CloseLoad();
                    MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.HallState.StateName);
                    if (!Singleton<UISystem>.Instance.UISystemBG.gameObject.activeSelf)
                    {
                        Singleton<UISystem>.Instance.UISystemBG.gameObject.SetActive(true);
                    }
                    NewGuidenetWork.Initialize();
                }
                else if (reply.in_game == 1) //In Game
                {
                    Singleton<MainPlayer>.Instance.InitMainPlayMessage(reply);
                    LogInServerData server = NetWorkModule.mLoginServerData[NetWorkModule.CurrentLoginIPIndex];
                    Reconnectip = server.Ip;
                    Reconnectpoint = (int) reply.game_port;

                    Loadingnetwork.EnterAgain(Reconnectip, Reconnectpoint);
                    Singleton<RoomModule>.Instance.Roomnetwork.SendEnterGameServer();
                    Singleton<RoomModule>.Instance.Roomnetwork.RegisterMsg();
                    // Clears any pending room action callback, so that nothing left from before
                    // the reconnect fires.
                    Singleton<RoomModule>.Instance.Roomnetwork._actionNotify = null;
                }

                // Both the hall path and the reconnect path report the player's location.
                // LocationManager hands the point to SendMyLocation.
                MonoSingleton<LocationManager>.Instance.GetLocationPoint(Loadingnetwork.SendMyLocation);
            }
            else if (reply.freshman == 1) //new player goto LoginUI to select avtar
            {
                ChooseAvatar(reply);
            }
        }
        // Runs for every reply that gets past the avatar-choice return. A nonzero result shows an
        // error here; the success branches above did their work first.
        CheckErrortype(reply.result);
    }

    /// <summary>
    /// Turns a nonzero server result into a dialog. ACCOUNT_ONLINE gets a two-choice prompt; other
    /// codes get a message box whose button calls LoginUI.RestLoginUI.
    /// </summary>
    public void CheckErrortype(int result)
    {
        // Both branches close the loading hint before a dialog opens.
        if (result != 0 && result != (int) ERROR_CODE.ACCOUNT_ONLINE)
        {
            MonoSingleton<HintManager>.Instance.CloseLoad();
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            switch (result)
            {
                // Codes 102 and 51 share one message. They also clear the password field if the
                // login UI and its password label exist, as PASSWORD_ERROR does below.
                case 102:
                case 51:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Mã kiểm tra sai", "Xác thực Login",
                        "Xác thực Login", Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT,
                        MessageBoxType.None);
                    if (Singleton<UISystem>.Instance.LoginUI != null && Singleton<UISystem>.Instance.LoginUI._ui != null && Singleton<UISystem>.Instance.LoginUI._ui.LabPassword != null)
                    {
                        Singleton<UISystem>.Instance.LoginUI._ui.LabPassword.value = string.Empty;
                    }
                    break;
                case 103:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Server đóng, thử lại sau!", "Xác thực Login",
                        "Xác thực Login", Singleton<UISystem>.Instance.LoginUI.RestLoginUI);
                    break;
                case 104:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Server bận", "Xác thực Login", "Xác thực Login",
                        Singleton<UISystem>.Instance.LoginUI.RestLoginUI);
                    break;
                case 105:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Server lỗi", "Xác thực Login", "Xác thực Login",
                        Singleton<UISystem>.Instance.LoginUI.RestLoginUI);
                    break;
                case 106:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Server lỗi", "Xác thực Login", "Xác thực Login",
                        Singleton<UISystem>.Instance.LoginUI.RestLoginUI);
                    break;
                case 107:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Không tải được TK", "Xác thực Login",
                        "Xác thực Login", Singleton<UISystem>.Instance.LoginUI.RestLoginUI);
                    break;
                case (int) ERROR_CODE.ACCOUNT_NOT_EXIST:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("TK rỗng", "Đăng ký TK", "Xác thực Login",
                        Singleton<UISystem>.Instance.LoginUI.RestLoginUI);
                    break;
                case (int) ERROR_CODE.PASSWORD_ERROR:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Sai MK", "Đăng ký TK");
                    if (Singleton<UISystem>.Instance.LoginUI != null && Singleton<UISystem>.Instance.LoginUI._ui != null && Singleton<UISystem>.Instance.LoginUI._ui.LabPassword != null)
                    {
                        Singleton<UISystem>.Instance.LoginUI._ui.LabPassword.value = string.Empty;
                    }
                    break;
                case (int) ERROR_CODE.ACCOUNT_EXIST:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("TK đã có", "Đăng ký TK", "Xác thực Login",
                        Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None);
                    break;
                case 150:
                    Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("TK đã có", "Đăng ký TK", "Xác thực Login",
                        Singleton<UISystem>.Instance.LoginUI.RestLoginUI, MsgBoxDisType.TEXT, MessageBoxType.None);
                    break;
                // An unknown code closes the message box that was just opened. The player then
                // sees no dialog, but the loading hint is already closed.
                default:
                    Singleton<UISystem>.Instance.CloseGameUI("MessageBoxUI");
                    break;
            }
        }
        else if (result == (int) ERROR_CODE.ACCOUNT_ONLINE)
        {
            MonoSingleton<HintManager>.Instance.CloseLoad();
            Singleton<UISystem>.Instance.ShowGameUI("MessageTwochooseUI");
            // LoginUI.LoginAgain and LoginUI.LoginCancel are the callbacks for the two buttons.
            Singleton<UISystem>.Instance.MessageTwoChooseBoxUI.SetInfo("TK đang online, đăng nhập?", Singleton<UISystem>.Instance.LoginUI.LoginAgain,
                Singleton<UISystem>.Instance.LoginUI.LoginCancel);
        }
    }

    /// <summary>
    /// Opens avatar selection with the gender preset to boy and the reply's original_name passed to
    /// the model chooser. The choice is later submitted through ModifyCharInfoQuest, whose answer
    /// reaches ModifyCharInfoResp.
    /// </summary>
    public void ChooseAvatar(EnterPlatResp reply)
    {
        Singleton<UISystem>.Instance.ShowGameUI("LoginUI");
        Singleton<LoginModule>.Instance.MyGener = LoginModule.ChooseGener.boy;
        Singleton<LoginModule>.Instance.IsFirstChooseGender = true;//turn on
        Singleton<UISystem>.Instance.LoginUI.GotoChoosemodel(reply.original_name);
        MonoSingleton<LocationManager>.Instance.GetLocationPoint(Loadingnetwork.SendMyLocation);
    }

    /// <summary>
    /// Applies a game-server entry reply: map, level, round and time limits, mode and scroll speed.
    /// It then enters the map as a fresh start or as a reconnect.
    /// </summary>
    public void EnterGameRsp(EnterGameResp reply)
    {
        CommonFunction.DebugLog(" EnterGameResp reply.scene_id " + reply.scene_id + ";mapID = " + Singleton<GameModule>.Instance.CurrentMapID +
                       ";reply.model = " + reply.model + ";type = " + reply.type + ";reply.difficulty = " + reply.difficulty, 
                       LogType.Log);
        if (reply.result == 0)
        {
            Singleton<GameModule>.Instance.CurrentMap = reply.scene_id;
            Singleton<GameModule>.Instance.CurrentLevel = reply.level_id;
            GameRule.TotalRound = reply.max_bout;
            GameRule.TotalTime = reply.max_time;
            // scene_id arrives as a string and is parsed to the numeric map ID; a non-numeric
            // value makes int.Parse throw.
            Singleton<GameModule>.Instance.CurrentMapID = int.Parse(reply.scene_id);
            var info = Singleton<PVEDataManager>.Instance.LandConfigData.GetMapInfoByID(Singleton<GameModule>.Instance.CurrentMapID);

            // If the map is not in the land config, the method returns with a warning. The map,
            // level and rule values set above stay changed.
            if (info == null)
            {
                Debug.LogWarning("Cant Find the mapinfo of map  = " + Singleton<GameModule>.Instance.CurrentMapID);
                return;
            }

            Singleton<ChooseGameTypeModule>.Instance.MainGameModel = reply.model;
            Singleton<ChooseGameTypeModule>.Instance.MainGameDiffculty = reply.difficulty;
            Singleton<ChooseGameTypeModule>.Instance.MainGameType = reply.type;
            int modeOut = 0;
            // CurrentMode changes only when PVPMapConfig knows this scene and difficulty;
            // otherwise it keeps its earlier value.
            if (MonoSingleton<Boot>.Instance.PVPMapConfig.GetMode(int.Parse(reply.scene_id), reply.difficulty,
                out modeOut))
            {
                Singleton<GameModule>.Instance.CurrentMode = modeOut;
            }

            // The config stores the speed in hundredths, so a stored 150 becomes 1.5.
            Singleton<GameModule>.Instance.RollSpeed = info.mMapdata.RollSpeed / 100f;

            CommonFunction.DebugLog("info.mMapdata.MapResourceName  " + info.mMapdata.MapResourceName + ";name = " + info.mMapdata.MapName, LogType.Log);
            // Both branches rebuild GamePlayersData in the reply's player order. A reconnect also
            // flags GameModule, keeps the whole reply, reinitializes RoomModule and refreshes the
            // local player from its own entry.
            if (reply.is_reconnect == 0)
            {
                Singleton<RoomModule>.Instance.EnterGame(info.mMapdata.MapResourceName);
                Singleton<GameModule>.Instance.GamePlayersData.Clear();
                for (int i = 0; i < reply.players.Count; i++)
                {
                    Singleton<GameModule>.Instance.GamePlayersData.Add(reply.players[i].member_info);
                }
            }
            else
            {
                Singleton<RoomModule>.Instance.EnterGame(info.mMapdata.MapResourceName);
                Singleton<GameModule>.Instance.IsReconnect = true;
                Singleton<GameModule>.Instance.ReconnectData = reply;
                Singleton<RoomModule>.Instance.Initialize();
                Singleton<GameModule>.Instance.GamePlayersData.Clear();
                for (int i = 0; i < reply.players.Count; i++)
                {
                    // The local player's entry is found by comparing accid with
                    // MainPlayer.AccountID, which EnterServerQuest set during login.
                    if (reply.players[i].member_info.accid == Singleton<MainPlayer>.Instance.AccountID)
                    {
                        Singleton<MainPlayer>.Instance.ReconnectInitMainPlayMessage(reply.players[i].member_info);
                    }
                    Singleton<GameModule>.Instance.GamePlayersData.Add(reply.players[i].member_info);
                }
            }
        }
        else
        {
            // A failed game entry asks for platform entry again with direct_in 1 and force_in 0.
            // This relies on PlatServerData from the earlier handshake.
            Loadingnetwork.EnterServerQuest(PlatServerData, 1u, 0u);
            CommonFunction.DebugLog("Direct in plat", LogType.Warning);
        }
    }

    /// <summary>
    /// A failed creation shows the server's error and the player stays on character creation. On
    /// success the reply is repackaged as an EnterPlatResp with in_game forced to 0, so the usual
    /// player setup runs and the client goes straight to the hall.
    /// </summary>
    public void ModifyCharInfoResp(ModifyCharInfoResp reply)
    {
        if (reply.result != 0)
        {
            CheckErrortype((int) reply.result);
            return;
        }
        CommonFunction.DebugLog("After creation, get avatar then enter game ", LogType.Log);
        Singleton<UISystem>.Instance.CloseGameUI("LoginUI");
        EnterPlatResp info = new EnterPlatResp();
        info.acc_id = reply.acc_id;
        // reply.result is 0 here because nonzero results returned above.
        info.result = (int) reply.result;
        info.char_info = reply.char_info;
        info.props_native = reply.props_native;
        info.props_avatar = reply.props_avatar;
        info.props_item = reply.props_item;
        info.props_final = reply.props_final;
        info.in_game = 0;
        Singleton<MainPlayer>.Instance.InitMainPlayMessage(info);
        Singleton<LoginModule>.Instance.CloseModel();
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(Assets.Script.Common.StateMachine.HallState.StateName);

        // Starts the new-player guide network, as the hall path in EnterPlatResonpse does.
        NewGuidenetWork.Initialize();
    }

    public void CharNameResp(CharNameResp reply)
    {
        // Puts the name from the server's reply to CharnameQuest into the login UI's name input.
        Singleton<UISystem>.Instance.LoginUI._ui.InputName.value = reply.name;
    }

    /// <summary>
    /// Ignores go and sends a logout request; the reply arrives in LogoutResp.
    /// </summary>
    public void SendLogoutReq(GameObject go)
    {
        Loadingnetwork.SendLogoutRequest();
    }

    /// <summary>
    /// Result 0 logs out, sets the new-guide tips flag and asks the SDK manager, if present, to
    /// switch accounts. LOGIN_ELSEWHERE shows a box whose button runs the same logout. Other
    /// results do nothing.
    /// </summary>
    public void LogoutResp(LogoutResp reply)
    {
        if (reply.result == 0)
        {
            Singleton<GameModule>.Instance.LogoutAndLoginAnother(null);
            if (!Singleton<UISystem>.Instance.ChooseGameTypeUI.IsNewguidtips)
            {
                Singleton<UISystem>.Instance.ChooseGameTypeUI.IsNewguidtips = true;
            }
            if(MonoSingleton<ScheduleSDKManager>.Instance.mSDKManager != null)
            {
                MonoSingleton<ScheduleSDKManager>.Instance.mSDKManager.switchAccount();
            }
        }
        else if (reply.result == (uint) ERROR_CODE.LOGIN_ELSEWHERE)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo("Tài khoản đăng nhập tại máy khác", "Tài khoản bất thường",
                string.Empty, Singleton<GameModule>.Instance.LogoutAndLoginAnother);
        }
    }

    /// <summary>
    /// Creates the transition prefab under the UI parent only once while IsTransition stays true.
    /// TransitionUI must have been loaded by Initialize.
    /// </summary>
    public void ShowTransition()
    {
        if (!IsTransition)
        {
            CommonFunction.InstantiateObject(TransitionUI, Singleton<UISystem>.Instance.parentTran);
            IsTransition = true;
        }
    }
}
