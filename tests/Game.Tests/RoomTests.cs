/*
 * Tests the lobby side of the client against GameHost.Servers: entering a room, invitations, room
 * actions and card draws, starting and rejoining matches, the stand-alone game, and ActionNotify
 * handling. Situations are set up through console commands with Console. A second account is added
 * with AddMate, and MateSends feeds the servers' handlers as that account. Notify hands
 * ActionNotify messages straight to RoomModule's network object. Results are read from labels, the
 * current state and the request log, and these helpers never clear the log, so LastRequest picks
 * the latest match.
 */
using System.IO;
using System.Linq;
using Assets.Script.Common.StateMachine;
using fogs.proto.msg;
using ProtoBuf;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class RoomTests
{
    private const string Panel = GameHost.Panel;
    /// <summary>
    /// Account id that AddMate registers and that MateSends uses as sender.
    /// </summary>
    private const uint MateId = 20000;

    [Fact]
    public void ChoosingAGameTypeEntersARoomShowingEachSeat()
    {
        EnterRoom();

        Assert.Equal(Me(), Label("RoomUI/Seat0/Name"));
        Assert.Equal(ConstString.ROOMENT_MASTER, Label("RoomUI/Seat0/Master"));
        Assert.Null(GameObject.Find(Panel + "RoomUI/Seat1"));
        // Difficulty 1 comes from the Diffculty1 button EnterRoom clicks.
        Assert.Equal(1u, LastRequest<EnterRoomRequest>().difficulty);
    }

    [Fact]
    public void AnInvitationIsDeclinedOrAcceptedAndAFriendIsInvitedFromTheRoom()
    {
        Boot boot = GameHost.SignInToHall();
        AddMate();

        Console("invite", Me(), "mate");
        Assert.True(GameHost.RunUntil(() => Label("MessageTwochooseUI/Content") == "Mate mời bạn vào phòng?"));
        Player.Click(Panel + "MessageTwochooseUI/CancelBtn");
        Assert.True(GameHost.RunUntil(() => LastRequest<AnswerInvitation>() != null));
        // Declining answers with result 0, naming the inviter, and leaves the player in the hall.
        Assert.Equal(0u, LastRequest<AnswerInvitation>().result);
        Assert.Equal(MateId, LastRequest<AnswerInvitation>().acc_id);
        Assert.Equal("HallState", boot.StateMachine.CurrentState().Name);

        // The room is gone before the player accepts.
        Console("invite", Me(), "mate");
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Panel + "MessageTwochooseUI") != null));
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Rooms.Clear();
        }
        Player.Click(Panel + "MessageTwochooseUI/ConfirmBtn");
        // The failed accept shows as a hint with the numeric ROOM_NOT_EXIST code.
        Assert.True(GameHost.RunUntil(() => Hint() == "Lỗi " + (int) ERROR_CODE.ROOM_NOT_EXIST));

        AcceptInvitation(boot);
        // Accepting puts the inviter in seat 0 as master and the player in seat 1.
        Assert.Equal("Mate", Label("RoomUI/Seat0/Name"));
        Assert.NotNull(GameObject.Find(Panel + "RoomUI/Seat0/Master"));
        Assert.Equal(Me(), Label("RoomUI/Seat1/Name"));

        // The friend is invited by typing the numeric id, which the InviteFriends request carries.
        Player.Type(Panel + "RoomUI/Invite/Input", MateId.ToString());
        Player.Click(Panel + "RoomUI/Invite/InviteBtn");
        Assert.True(GameHost.RunUntil(() => LastRequest<InviteFriends>() != null));
        Assert.Equal(MateId, LastRequest<InviteFriends>().friend_id);
    }

    [Fact]
    public void RoomActionsGreetAndKickThePlayerOut()
    {
        Boot boot = GameHost.SignInToHall();
        AddMate();
        AcceptInvitation(boot);

        Player.Click(Panel + "RoomUI/Seat0/GreetBtn");
        Assert.True(GameHost.RunUntil(() => Hint() == Me() + ": Xin chào!"));
        Assert.Equal(0u, LastRequest<RoomAction>().pos);

        // A kick from the mate naming pos 1, the player's seat, sends the player back to
        // ChooseGameTypeState with a hint.
        MateSends(Protocol.LOBBY_ACTION_REQUEST, new RoomAction { acc_id = MateId, type = ActionType.AT_KICK, pos = 1 });
        Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "ChooseGameTypeState"));
        Assert.True(GameHost.RunUntil(() => Hint() == "Bạn bị mời ra khỏi phòng"));
    }

    [Fact]
    public void ACardDrawnInTheRoomShowsOnTheSeatAndADrawAgainChangesIt()
    {
        Boot boot = GameHost.SignInToHall();
        AddMate();
        AcceptInvitation(boot);

        // The card command sets what the next draw yields, so the second draw changes seat 1 from
        // 7 to 9.
        Console("card", "7");
        DrawCard();
        Assert.True(GameHost.RunUntil(() => Label("RoomUI/Seat1/Card") == "7"));
        Console("card", "9");
        DrawCard();
        Assert.True(GameHost.RunUntil(() => Label("RoomUI/Seat1/Card") == "9"));
        Assert.Equal(5u, LastRequest<ExtractItemRequest>().extracttype);

        // The mate's draw, with the same extract type 5, lands on seat 0 and still yields 9.
        MateSends(Protocol.LOBBY_EXTRACTITEM_REQUEST, new ExtractItemRequest { extracttype = 5 });
        Assert.True(GameHost.RunUntil(() => Label("RoomUI/Seat0/Card") == "9"));
    }

    [Fact]
    public void TheStartOfTheGameEntersTheMatchWithTheRoomsMapLimitsAndPlayers()
    {
        Boot boot = EnterRoom();

        // The arguments after the name are read back as CurrentMapID 1, TotalRound 25 and
        // TotalTime 900.
        Console("start", Me(), "1", "25", "900");
        Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "GameState"));

        GameModule game = Singleton<GameModule>.Instance;
        Assert.Equal(1, game.CurrentMapID);
        Assert.Equal(25u, GameRule.TotalRound);
        Assert.Equal(900u, GameRule.TotalTime);
        Assert.Equal(1, game.CurrentMode);
        Assert.Equal(1.5f, game.RollSpeed);
        Assert.Equal(new[] { Singleton<MainPlayer>.Instance.AccountID }, game.GamePlayersData.Select(p => p.accid));
        Assert.False(game.IsReconnect);
        Assert.Equal(GameModel.GM_PVP, Singleton<ChooseGameTypeModule>.Instance.MainGameModel);
        Assert.Equal("Map_VietNam", MonoSingleton<SceneManager>.Instance.NowSceneName);
        Assert.Null(GameObject.Find(Panel + "RoomUI"));
    }

    [Fact]
    public void AnUnknownMapStopsTheEntryAndAFailedEntryGoesBackToThePlat()
    {
        Boot boot = EnterRoom();

        Console("start", Me(), "99", "12");
        // TotalRound reaching 12 shows the start arrived. Map 99 keeps the client in RoomState
        // with no players, which is checked after a further 0.2 s.
        Assert.True(GameHost.RunUntil(() => GameRule.TotalRound == 12));
        GameHost.Run(0.2f);
        Assert.Equal("RoomState", boot.StateMachine.CurrentState().Name);
        Assert.Empty(Singleton<GameModule>.Instance.GamePlayersData);

        // The match is over before the player gets there.
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Rooms.Clear();
        }
        // Entering the game server after Rooms is cleared falls back to the hall, and the client
        // re-enters the platform server with direct_in 1.
        Singleton<RoomModule>.Instance.Roomnetwork.SendEnterGameServer();
        Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "HallState"));
        Assert.Equal(1u, LastRequest<EnterServer>(ServerStandIn.Plat).direct_in);
    }

    [Fact]
    public void SigningInDuringAMatchRejoinsIt()
    {
        Boot boot = EnterRoom();
        Console("start", Me());
        Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "GameState"));
        uint accid = Singleton<MainPlayer>.Instance.AccountID;
        lock (GameHost.Servers.Sync)
        {
            MemoryStream body = new MemoryStream();
            Serializer.Serialize(body, new BuyLand { land_id = 4, build_list = { 0, 1 } });
            // The purchase is made on the servers as the player's own request, so the rejoined
            // board has to carry it.
            GameHost.Servers.Handlers[(uint) Protocol.GAME_BUY_LAND_REQUEST](null, accid, body.ToArray());
        }

        // Restarts the client on the same data path. Waiting until no account is Online means the
        // old session is gone before signing in again from the logo.
        boot = GameHost.Start(true, Application.persistentDataPath);
        Assert.True(GameHost.RunUntil(() =>
        {
            lock (GameHost.Servers.Sync)
            {
                return GameHost.Servers.Accounts.Values.All(a => a.Online == null);
            }
        }));
        GameHost.Run(1.1f);
        Player.Click(Panel + "LogoUI/EnterBox");
        Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "GameState"));

        Assert.True(Singleton<GameModule>.Instance.IsReconnect);
        Assert.Equal(1u, Singleton<GameModule>.Instance.ReconnectData.is_reconnect);
        Assert.Equal(accid, Singleton<GameModule>.Instance.GamePlayersData.Single().accid);
        // The board as it stands: the city bought before.
        CityAction city = Singleton<GameModule>.Instance.GMap.GetCeil(4).Action as CityAction;
        Assert.Equal(accid, city.OwnerId);
        Assert.Equal(new[] { 0, 1 }, city.Builds);
    }

    [Fact]
    public void AStandAloneGameStartsOrAnswersWhyNotAndClearedLevelsReplaceThePlayers()
    {
        Boot boot = GameHost.SignInToHall();
        Player.Click(Panel + "HallUI/ChooseGameTypeBtn");
        Player.Click(Panel + "ChooseGameTypeUI/SingleBtn");
        ServerStandIn.Account account;
        lock (GameHost.Servers.Sync)
        {
            // With the only account removed, the Single2 request is refused with
            // ACCOUNT_NOT_EXIST. The account is put back under its name afterwards.
            account = GameHost.Servers.Accounts.Values.Single();
            GameHost.Servers.Accounts.Remove(account.Name);
        }
        Player.Click(Panel + "ChooseGameTypeUI/SingleGameType/Single2");
        Assert.True(GameHost.RunUntil(() => Hint() == "Lỗi " + (int) ERROR_CODE.ACCOUNT_NOT_EXIST));
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Accounts[account.Name] = account;
        }

        // clearance with level numbers sets mClearanceList to them, and with none it empties the
        // list.
        Console("clearance", Me(), "3", "5");
        Assert.True(GameHost.RunUntil(() => Singleton<MainPlayer>.Instance.mClearanceList.SequenceEqual(new uint[] { 3, 5 })));
        Console("clearance", Me());
        Assert.True(GameHost.RunUntil(() => Singleton<MainPlayer>.Instance.mClearanceList.Count == 0));

        Player.Click(Panel + "ChooseGameTypeUI/SingleGameType/Single2");
        Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "GameState"));
        Assert.Equal(GameModel.GM_STAND_ALONE, Singleton<ChooseGameTypeModule>.Instance.MainGameModel);
        // Single2 starts the stand-alone model with difficulty 2.
        Assert.Equal(2u, Singleton<ChooseGameTypeModule>.Instance.MainGameDiffculty);
    }

    [Fact]
    public void InAMatchActionNoticesAreKeptForThePlayerAndAKickWarningCountsDown()
    {
        Boot boot = EnterRoom();
        Console("start", Me());
        Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "GameState"));
        RoomModule room = Singleton<RoomModule>.Instance;
        uint me = Singleton<MainPlayer>.Instance.AccountID;

        Console("warn", Me());
        // A warn for the player keeps the notice and starts a countdown, seen as _countdowntime
        // reaching 1 or more.
        Assert.True(GameHost.RunUntil(() => room.isgetcountdowntime));
        Assert.Equal(me, room.Roomnetwork._actionNotify.acc_id);
        Assert.True(GameHost.RunUntil(() => room._countdowntime >= 1));

        // A kick of another player is not kept, and ends the countdown like any notice without a warning.
        ActionNotify kept = room.Roomnetwork._actionNotify;
        Notify(new ActionNotify { type = ActionType.AT_KICK, acc_id = me + 1 });
        Assert.Same(kept, room.Roomnetwork._actionNotify);
        Assert.False(room.isgetcountdowntime);
        Assert.Equal(0, room._countdowntime);
        // After 1.2 s the countdown is still 0, so it has not restarted.
        GameHost.Run(1.2f);
        Assert.Equal(0, room._countdowntime);

        Notify(new ActionNotify { type = ActionType.AT_GREET, acc_id = me + 1 });
        // A greet by someone else does replace the kept notice.
        Assert.Equal(me + 1, room.Roomnetwork._actionNotify.acc_id);
    }

    [Theory]
    [InlineData(807u, "Thiếu TL")]
    [InlineData(803u, "Thiếu Vàng")]
    [InlineData(804u, "Thiếu Ngọc")]
    public void ARefusedActionShowsWhatIsLacking(uint result, string hint)
    {
        // Only a started client, not signed in. The notice goes straight to OnActionNotify, and
        // each refusal code's hint is read after 0.1 s.
        GameHost.Start();

        Notify(new ActionNotify { result = result, type = ActionType.AT_GREET });
        GameHost.Run(0.1f);

        Assert.Equal(hint, Hint());
    }

    [Fact]
    public void OutsideAMatchAKickOfAnotherLeavesThePlayerInTheRoomAndTheHallDropsIt()
    {
        Boot boot = GameHost.Start();
        // The account id is set by hand because nothing signs in. In the hall a kick naming it is
        // dropped, with no state change and no hint.
        Singleton<MainPlayer>.Instance.AccountID = 42;

        boot.StateMachine.ChangeState(HallState.StateName);
        Notify(new ActionNotify { type = ActionType.AT_KICK, acc_id = 42 });
        GameHost.Run(0.1f);
        Assert.Equal("HallState", boot.StateMachine.CurrentState().Name);
        Assert.Null(Hint());

        boot.StateMachine.ChangeState(RoomState.StateName);
        // In the room, a kick naming another account (43) is not kept at all.
        Notify(new ActionNotify { type = ActionType.AT_KICK, acc_id = 43 });
        Assert.Equal("RoomState", boot.StateMachine.CurrentState().Name);
        Assert.Null(Singleton<RoomModule>.Instance.Roomnetwork._actionNotify);
    }

    private static Boot EnterRoom()
    {
        // Takes the PvP, difficulty 1 path from the hall into a room and returns the Boot whose
        // state machine the tests poll.
        Boot boot = GameHost.SignInToHall();
        Player.Click(Panel + "HallUI/ChooseGameTypeBtn");
        Player.Click(Panel + "ChooseGameTypeUI/PVPBtn");
        Player.Click(Panel + "ChooseGameTypeUI/GameDiffculty/Diffculty1");
        Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "RoomState"));
        return boot;
    }

    // A player of the stand-in who is not signed in, invited with and by the game's player.
    private static void AddMate()
    {
        lock (GameHost.Servers.Sync)
        {
            CharInfo character = new CharInfo { charname = "Mate", accid = MateId, b_info = new CharExtraInfo() };
            // The account is keyed by the name "mate", which the invite console command refers to.
            GameHost.Servers.Accounts["mate"] = new ServerStandIn.Account { AccId = MateId, Name = "mate", Character = character };
        }
    }

    private static void AcceptInvitation(Boot boot)
    {
        // Has the servers send an invitation from mate, then accepts it and waits for RoomState.
        Console("invite", Me(), "mate");
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Panel + "MessageTwochooseUI") != null));
        Player.Click(Panel + "MessageTwochooseUI/ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "RoomState"));
    }

    private static void DrawCard()
    {
        Player.Click(Panel + "RoomUI/CardBtn");
        // The draw asks for confirmation before it is sent.
        Player.Click(Panel + "MessageTwochooseUI/ConfirmBtn");
    }

    private static void MateSends<T>(Protocol cmd, T msg)
    {
        // Serializes outside the lock, then calls the servers' handler for cmd under the lock as
        // if from MateId, with no connection.
        MemoryStream body = new MemoryStream();
        Serializer.Serialize(body, msg);
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Handlers[(uint) cmd](null, MateId, body.ToArray());
        }
    }

    private static void Notify(ActionNotify data)
    {
        MemoryStream body = new MemoryStream();
        Serializer.Serialize(body, data);
        // Rewinds after writing so that OnActionNotify reads from the start, given offset 0 and
        // the whole serialized length.
        body.Position = 0;
        Singleton<RoomModule>.Instance.Roomnetwork.OnActionNotify((uint) Protocol.LOBBY_ACTION_NOTIFY, body, 0, (uint) body.Length);
    }

    private static void Console(params string[] words)
    {
        lock (GameHost.Servers.Sync)
        {
            // words[0] picks the command, and the full array, command word included, is passed to
            // it.
            GameHost.Servers.Commands[words[0]](words);
        }
    }

    private static T LastRequest<T>(string server = null) where T : class
    {
        lock (GameHost.Servers.Sync)
        {
            // Takes the last request of type T, optionally only from one server name such as
            // ServerStandIn.Plat, and returns null when there is none.
            return GameHost.Servers.Requests.Where(r => server == null || r.Server == server).Select(r => r.Msg).OfType<T>().LastOrDefault();
        }
    }

    private static string Me()
    {
        return Singleton<MainPlayer>.Instance.CharName;
    }

    private static string Label(string path)
    {
        GameObject go = GameObject.Find(Panel + path);
        // Returns null for a missing object, so Hint is null when no hint is showing.
        return go == null ? null : go.GetComponent<UILabel>().text;
    }

    private static string Hint()
    {
        return Label("HintUI/Label");
    }
}
