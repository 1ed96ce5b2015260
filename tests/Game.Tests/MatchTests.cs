/*
 * Drives the game client through a match against GameHost.Servers and checks the in-match panels.
 * Each test enters a match with EnterMatch, has the servers push a situation with the "prompt"
 * console command, reads the labels and toggles of the panel that opens, then clicks and checks
 * which request the servers received and how the board or cash changed. Prompt and Click clear the
 * servers' request log first, so Sent<T> sees only what that step caused. Every touch of the
 * servers' collections or commands is made while holding GameHost.Servers.Sync.
 */
using System.IO;
using System.Linq;
using fogs.proto.msg;
using ProtoBuf;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class MatchTests
{
    /// <summary>
    /// Path prefix of the in-match panels. Text, Shown and Toggle always add it, and Click adds it
    /// to every path that does not start with Map_.
    /// </summary>
    private const string Game = GameHost.Panel + "GameUI/";
    // A second player of the match, seated in the room by the stand-in.
    internal const uint Mate = 20000;

    /// <summary>
    /// Signs in and enters a match as a player does, joined on the game server's EnterGameResp:
    /// a seat in a room from the hall whose match the stand-in's console starts, or solo the hall's
    /// first solo match. Before the start the stand-in can be told more of the match.
    /// </summary>
    internal static uint EnterMatch(System.Action<ServerStandIn, uint> beforeStart = null, bool solo = false)
    {
        Boot boot = GameHost.SignInToHall();
        uint me = Singleton<MainPlayer>.Instance.AccountID;
        Player.Click(GameHost.Panel + "HallUI/ChooseGameTypeBtn");
        if (!solo)
        {
            Player.Click(GameHost.Panel + "ChooseGameTypeUI/PVPBtn");
            Player.Click(GameHost.Panel + "ChooseGameTypeUI/GameDiffculty/Diffculty1");
            // PvP waits for RoomState before the servers are touched, so beforeStart and the start
            // command run with the player already in a room.
            Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "RoomState"));
        }
        // beforeStart and the start command run under one hold of Servers.Sync, so no other helper
        // here can reach the servers between the setup and the start.
        lock (GameHost.Servers.Sync)
        {
            if (beforeStart != null)
            {
                beforeStart(GameHost.Servers, me);
            }
            if (!solo)
            {
                // The start command gets the character name as its argument after the command
                // word.
                GameHost.Servers.Commands["start"](new[] { "start", Singleton<MainPlayer>.Instance.CharName });
            }
        }
        // Solo needs no room and no start command, and its single-game buttons are clicked only
        // after beforeStart has run.
        if (solo)
        {
            Player.Click(GameHost.Panel + "ChooseGameTypeUI/SingleBtn");
            Player.Click(GameHost.Panel + "ChooseGameTypeUI/SingleGameType/Single1");
        }
        // Both paths end when the state machine reaches GameState. The returned account id is the
        // one the prompts below address.
        Assert.True(GameHost.RunUntil(() => boot.StateMachine.CurrentState().Name == "GameState"));
        return me;
    }

    /// <summary>
    /// An account of the stand-in, not signed in, takes the room's next seat.
    /// </summary>
    internal static void SeatMate(ServerStandIn servers, uint me)
    {
        // The account is registered under "mate" before the handler runs, so the entry request
        // below comes from an account the servers hold.
        CharInfo character = new CharInfo { charname = "Mate", accid = Mate, level = 7, b_info = new CharExtraInfo { signature = "Chào cả nhà" } };
        servers.Accounts["mate"] = new ServerStandIn.Account { AccId = Mate, Name = "mate", Character = character };
        MemoryStream body = new MemoryStream();
        // Difficulty 1 matches the Diffculty1 button that EnterMatch clicks for a PvP room.
        Serializer.Serialize(body, new EnterRoomRequest { difficulty = 1 });
        // Calls the servers' room-entry handler directly, with Mate as sender and no connection
        // (null), in place of a client sending it.
        servers.Handlers[(uint)Protocol.LOBBY_ENTER_ROOM_REQUEST](null, Mate, body.ToArray());
    }

    /// <summary>
    /// Sends "prompt" plus the space-split words to the servers' console, clearing the request log
    /// first so that Sent&lt;T&gt; afterwards sees only replies to this prompt. With a panel name
    /// it waits until that GameUI panel exists, and it fails with the name if the panel never
    /// appears. Extra spaces in words would give empty arguments.
    /// </summary>
    private static void Prompt(string words, string panel = null)
    {
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Requests.Clear();
            GameHost.Servers.Commands["prompt"](("prompt " + words).Split(' '));
        }
        Assert.True(panel == null || GameHost.RunUntil(() => GameObject.Find(Game + panel) != null), panel);
    }

    /// <summary>
    /// Clears the request log, then clicks. A path beginning with Map_ names a board cell and is
    /// used as it is. The assert fails with the path if Player.Click reports false.
    /// </summary>
    private static void Click(string path)
    {
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Requests.Clear();
        }
        Assert.True(Player.Click(path.StartsWith("Map_") ? path : Game + path), path);
    }

    /// <summary>
    /// The requests of type T the game server got since the last prompt or click, once there is one.
    /// </summary>
    private static T[] Sent<T>()
    {
        T[] sent = null;
        Assert.True(GameHost.RunUntil(() =>
        {
            lock (GameHost.Servers.Sync)
            {
                // Takes a snapshot under the lock on each poll. RunUntil keeps polling until at
                // least one T is logged and otherwise fails with T's name.
                sent = GameHost.Servers.Requests.Select(r => r.Msg).OfType<T>().ToArray();
            }
            return sent.Length > 0;
        }), typeof(T).Name);
        // Every match is returned, and callers that expect exactly one use Single.
        return sent;
    }

    private static string Text(string path)
    {
        // Throws if the object is missing, so the caller must first know the panel is shown.
        return GameObject.Find(Game + path).GetComponent<UILabel>().text;
    }

    private static bool Shown(string path)
    {
        return GameObject.Find(Game + path) != null;
    }

    private static UIToggle Toggle(string name)
    {
        // Looks toggles up in the BuyCityTips panel only.
        return GameObject.Find(Game + "BuyCityTips/" + name).GetComponent<UIToggle>();
    }

    private static GamePlayerData Data(uint player)
    {
        return Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(player).GamePlayerData;
    }

    private static T Action<T>(int ceil) where T : CeilAction
    {
        // Returns null when cell ceil carries another kind of action than T.
        return Singleton<GameModule>.Instance.GMap.GetCeil(ceil).Action as T;
    }

    [Fact]
    public void ACityOfferShowsTheAllowedOptionsAndPricesAndConfirmingBuysIt()
    {
        uint me = EnterMatch();
        // Lào Cai: land and first building 62.500 each, tolls 6.250 and 12.500; 75% is paid.
        Prompt("city 4 " + me + " builds=0,1 discount=7500 strike=93750 turn=1", "BuyCityTips");

        Assert.Equal("Lào Cai", Text("BuyCityTips/CityName"));
        Assert.True(Toggle("Occupy").value);
        Assert.False(Toggle("Occupy").enabled);
        Assert.True(Toggle("Building1").value && Toggle("Building1").enabled);
        Assert.False(Toggle("Building2").value || Toggle("Building2").enabled);
        Assert.False(Shown("BuyCityTips/Building1/CantBuild"));
        Assert.Equal("Còn 1 vòng\nmới được xây", Text("BuyCityTips/Building2/CantBuild/RemainRound"));
        Assert.Equal("Còn 2 vòng\nmới được xây", Text("BuyCityTips/Building3/CantBuild/RemainRound"));
        // Building2's price label is filled though its toggle is off. The total 125.000 is only
        // land plus first building, 62.500 + 62.500.
        Assert.Equal("125.000", Text("BuyCityTips/Building2/Price"));
        Assert.Equal("125.000", Text("BuyCityTips/TotlePrice"));
        // strike=93750 shows as BuyPrice. DiscountPrice is the rest, 125.000 - 93.750 = 31.250,
        // and RoadToll adds the two tolls, 6.250 + 12.500 = 18.750.
        Assert.Equal("93.750", Text("BuyCityTips/BuyPrice"));
        Assert.Equal("31.250", Text("BuyCityTips/DiscountPrice"));
        Assert.Equal("18.750", Text("BuyCityTips/RoadToll"));

        Click("BuyCityTips/SureBtn");
        Assert.Equal(new[] { 4 }, Sent<BuyLand>().Select(b => b.land_id));
        CityAction city = Action<CityAction>(4);
        // Cash starts at 2.000.000 and drops by the strike, not the total: 2.000.000 - 93.750 =
        // 1.906.250.
        Assert.True(GameHost.RunUntil(() => city.OwnerId == me && Data(me).GetCash() == 2000000 - 93750));
        Assert.Equal(new[] { 0, 1 }, city.Builds);
        Assert.False(Shown("BuyCityTips"));

        // Cancelling ends the turn, so PlayerFinishTurn is sent and no BuyLand.
        Prompt("city 6 " + me + " builds=0", "BuyCityTips");
        Click("BuyCityTips/CancelBtn");
        Sent<PlayerFinishTurn>();
        Assert.False(Shown("BuyCityTips"));
    }

    [Fact]
    public void TheCityTotalsFollowTheTogglesAndCutTheDiscountedPartsToWholeMoney()
    {
        uint me = EnterMatch();
        Prompt("city 4 " + me + " builds=0,1 discount=8000", "BuyCityTips");

        // 1 - 0,8 is a little under 0,2 in doubles, so the discount is cut to 24.999 and the two
        // parts come to one short of the total.
        Assert.Equal("125.000", Text("BuyCityTips/TotlePrice"));
        Assert.Equal("100.000", Text("BuyCityTips/BuyPrice"));
        Assert.Equal("24.999", Text("BuyCityTips/DiscountPrice"));

        // Turning Building1 off leaves only the land. Occupy is not enabled, so its click leaves
        // it on. The same cut applies: 62.500 × 0,8 = 50.000, and the remainder comes to 12.499.
        Player.Click(Game + "BuyCityTips/Building1");
        Player.Click(Game + "BuyCityTips/Occupy");
        Assert.True(Toggle("Occupy").value);
        Assert.Equal("62.500", Text("BuyCityTips/TotlePrice"));
        Assert.Equal("50.000", Text("BuyCityTips/BuyPrice"));
        Assert.Equal("12.499", Text("BuyCityTips/DiscountPrice"));
        Assert.Equal("6.250", Text("BuyCityTips/RoadToll"));
    }

    [Fact]
    public void TakingOverACityAndItsLandmarkShowTheirFiguresAndSendTheChoice()
    {
        uint me = EnterMatch();
        CityAction city = Action<CityAction>(6);
        Prompt("city 6 " + me + " builds=0,1", "BuyCityTips");
        Click("BuyCityTips/SureBtn");
        // Land and first building must both stand before the takeover prompt, so that the tolls
        // below cover two builds.
        Assert.True(GameHost.RunUntil(() => city.Builds.Count == 2));

        // Điện Biên with land and first building: tolls 7.000 and 14.000, landmark 280.000.
        Prompt("occupy 6 " + me + " list=140000 strike=105000", "ForceOccupyTips");
        Assert.Equal("Điện Biên", Text("ForceOccupyTips/CityName"));
        // list=140000 is the total and strike=105000 the paid price, so the discount is 140.000 -
        // 105.000 = 35.000 and RoadToll is 7.000 + 14.000 = 21.000.
        Assert.Equal("140.000", Text("ForceOccupyTips/TotlePrice"));
        Assert.Equal("35.000", Text("ForceOccupyTips/DiscountPrice"));
        Assert.Equal("105.000", Text("ForceOccupyTips/BuyPrice"));
        Assert.Equal("21.000", Text("ForceOccupyTips/RoadToll"));
        int cash = Data(me).GetCash();
        Click("ForceOccupyTips/SureBtn");
        Assert.Equal(new[] { 6 }, Sent<ForceOccupyCity>().Select(f => f.land_id));
        // As with buying, the cash drops by the strike, 105.000.
        Assert.True(GameHost.RunUntil(() => Data(me).GetCash() == cash - 105000));
        Prompt("occupy 6 " + me + " list=140000 strike=105000", "ForceOccupyTips");
        Click("ForceOccupyTips/CancelBtn");
        Sent<PlayerFinishTurn>();
        Assert.False(Shown("ForceOccupyTips"));

        // discount=5000 pays half of the 280.000 landmark: 140.000 off and 140.000 paid.
        Prompt("landmark 6 " + me + " discount=5000", "LandMarkTips");
        Assert.Equal("Điện Biên", Text("LandMarkTips/CityName"));
        Assert.Equal("280.000", Text("LandMarkTips/TotlePrice"));
        Assert.Equal("140.000", Text("LandMarkTips/DiscountPrice"));
        Assert.Equal("140.000", Text("LandMarkTips/TruePrice"));
        Assert.Equal("21.000", Text("LandMarkTips/OldToll"));
        Assert.Equal("91.000", Text("LandMarkTips/NewToll"));
        Click("LandMarkTips/SureBtn");
        // The landmark is sent as a BuyLand whose build list holds only build 4, which then
        // appears in city.Builds.
        Assert.Equal(new[] { 4 }, Sent<BuyLand>().Single().build_list);
        Assert.True(GameHost.RunUntil(() => city.Builds.Contains(4)));
        Prompt("landmark 6 " + me, "LandMarkTips");
        Click("LandMarkTips/CancelBtn");
        Sent<PlayerFinishTurn>();
        Assert.False(Shown("LandMarkTips"));
    }

    [Fact]
    public void ParkTaxAndOlympicPanelsShowTheirFiguresAndSendTheChoice()
    {
        uint me = EnterMatch();
        int cash = Data(me).GetCash();
        // Phong Nha: tolls 50.000, 100.000 and 200.000 by level; 75% is paid.
        Prompt("park 5 " + me + " discount=7500 strike=37500", "OccupyParkTips");
        Assert.Equal("Phong Nha", Text("OccupyParkTips/ParkName"));
        Assert.Equal("50.000", Text("OccupyParkTips/TotlePrice"));
        Assert.Equal("12.500", Text("OccupyParkTips/DiscountPrice"));
        Assert.Equal("37.500", Text("OccupyParkTips/TruePrice"));
        // RemainSum here subtracts the full 50.000, while the cash actually drops by the 37.500
        // strike below.
        Assert.Equal(CommonFunction.GetMoneyString(cash - 50000), Text("OccupyParkTips/RemainSum"));
        Assert.Equal("200.000", Text("OccupyParkTips/PriceLv3"));
        Click("OccupyParkTips/SureBtn");
        Assert.Equal(new[] { 5 }, Sent<BuyPark>().Select(b => b.land_id));
        ParkAction park = Action<ParkAction>(5);
        // A bought park belongs to the player at level 1.
        Assert.True(GameHost.RunUntil(() => park.OwnerId == me && park.Level == 1 && Data(me).GetCash() == cash - 37500));
        Prompt("park 5 " + me, "OccupyParkTips");
        Click("OccupyParkTips/CancelBtn");
        Sent<PlayerFinishTurn>();
        Assert.False(Shown("OccupyParkTips"));

        cash = Data(me).GetCash();
        Prompt("tax 8 " + me + " list=100000 strike=80000", "RevenueTips");
        Assert.Equal("100.000", Text("RevenueTips/TotlePrice"));
        Assert.Equal("20.000", Text("RevenueTips/DiscountPrice"));
        Assert.Equal("80.000", Text("RevenueTips/TruePrice"));
        // RevenueTips' RemainSum subtracts the strike, 80.000, and its discount is 100.000 -
        // 80.000 = 20.000.
        Assert.Equal(CommonFunction.GetMoneyString(cash - 80000), Text("RevenueTips/RemainSum"));
        Click("RevenueTips/SureBtn");
        // Confirming the tax is reported as a PlayerDisplayEnd of type TAX and not as a purchase
        // message.
        Assert.Equal(PlayerDisplayEnd.DisplayType.TAX, Sent<PlayerDisplayEnd>().Single().type);
        Assert.True(GameHost.RunUntil(() => Data(me).GetCash() == cash - 80000));
        Assert.False(Shown("RevenueTips"));

        Prompt("olympic 17 " + me + " factor=2", "OlympicTips");
        Assert.Equal("TP có Olympic nhận gấp 2 lần Phí!", Text("OlympicTips/Factor"));
        Click("OlympicTips/CancelBtn");
        Assert.Equal(CancelOpt.CL_HOLD_OLMPIC, Sent<PlayerCancelOpt>().Single().opt);
        Assert.False(Shown("OlympicTips"));
        // The Olympic city is picked on the board.
        Prompt("olympic 17 " + me + " factor=2", "OlympicTips");
        // Map_ paths skip the GameUI prefix in Click, so this taps board cell 6 itself.
        Click("Map_VietNam/Ceil6");
        Assert.Equal(new[] { 6 }, Sent<HoldOlympic>().Select(h => h.land_id));
        Assert.False(Shown("OlympicTips"));
    }

    [Fact]
    public void PrisonShadesWhatThePlayerCannotUseAndEscapesByCardMoneyOrRoll()
    {
        uint me = EnterMatch((servers, accid) =>
        {
            // The local player comes short of the 100.000 escape, with the escape card; the
            // mate the other way round.
            servers.GameCards[accid] = 30038;
            // GameStartCash is 60000 only while GamePlayer(accid) runs and is back to 2000000
            // before SeatMate, so only the local player starts with 60.000.
            servers.GameStartCash = 60000;
            servers.GamePlayer(accid);
            servers.GameStartCash = 2000000;
            SeatMate(servers, accid);
        });

        Prompt("inprison 9 " + me, "WentInPrisonTips");
        Assert.NotNull(GameObject.Find("Map_VietNam/Ceil9/Center/PrisonEffect"));
        // After half a second the panel is still up. It closes only once the client has sent its
        // PlayerDisplayEnd of type PRISON with cell 9 as param.
        GameHost.Run(0.5f);
        Assert.True(Shown("WentInPrisonTips"));
        PlayerDisplayEnd end = Sent<PlayerDisplayEnd>().Single();
        Assert.Equal(new[] { (int)PlayerDisplayEnd.DisplayType.PRISON, 9 }, new[] { (int)end.type, end.param });
        Assert.False(Shown("WentInPrisonTips"));
        // The mate going in shows here too, but the mate's phone tells its end; the mate's
        // decision opens no panel here.
        Prompt("inprison 9 " + Mate, "WentInPrisonTips");
        // For the mate the panel closes within 1.1 s without this client reporting an end. The
        // log, cleared by the prompt, holds no PlayerDisplayEnd.
        GameHost.Run(1.1f);
        Assert.False(Shown("WentInPrisonTips"));
        lock (GameHost.Servers.Sync)
        {
            Assert.Empty(GameHost.Servers.Requests.Select(r => r.Msg).OfType<PlayerDisplayEnd>());
        }
        // The mate's prison decision only moves the mate's turn count to 3 and opens no PrisonTips
        // on this client.
        Prompt("prison 9 " + Mate + " turn=3");
        Assert.True(GameHost.RunUntil(() => Data(Mate).GetCurrentTurnNum() == 3));
        Assert.False(Shown("PrisonTips"));

        Prompt("prison 9 " + me, "PrisonTips");
        // 60.000 is under the 100.000 price, so the money button is shaded. The escape card leaves
        // the card button open with its icon.
        Assert.True(Shown("PrisonTips/MoneyBtn/Shade"));
        Assert.False(Shown("PrisonTips/CardBtn/Shade"));
        Assert.Equal("taopao01", GameObject.Find(Game + "PrisonTips/CardBtn/Icon").GetComponent<UISprite>().spriteName);
        Assert.Equal("100.000", Text("PrisonTips/TotlePrice"));
        Click("PrisonTips/RollBtn");
        // Escape types as sent: roll 3, card 2, money 1.
        Assert.Equal(3, Sent<EscapePrison>().Single().type);
        Assert.False(Shown("PrisonTips"));

        Prompt("prison 9 " + me, "PrisonTips");
        Click("PrisonTips/CardBtn");
        Assert.Equal(2, Sent<EscapePrison>().Single().type);
        // The server's answer takes the bars off the prison.
        Assert.True(GameHost.RunUntil(() => GameObject.Find("Map_VietNam/Ceil9/Center/PrisonEffect") == null));

        Prompt("prison 9 " + me + " strike=50000", "PrisonTips");
        Click("PrisonTips/MoneyBtn");
        Assert.Equal(1, Sent<EscapePrison>().Single().type);
        // PrisonBreak is set on the money click and cleared once the payment lands: 60.000 -
        // 50.000 = 10.000.
        Assert.True(Singleton<UISystem>.Instance.GameUI.PrisonBreak);
        Assert.True(GameHost.RunUntil(() => !Singleton<UISystem>.Instance.GameUI.PrisonBreak && Data(me).GetCash() == 10000));
    }

    [Fact]
    public void TheAirportFliesToATappedCellOrCancelsAndTheStartCellCancels()
    {
        uint me = EnterMatch();
        Prompt("inairport 25 " + me, "WentInAirportTips");
        PlayerDisplayEnd end = Sent<PlayerDisplayEnd>().Single();
        // Entering the airport is reported as PlayerDisplayEnd AIRPORT with cell 25, which closes
        // the notice panel.
        Assert.Equal(new[] { (int)PlayerDisplayEnd.DisplayType.AIRPORT, 25 }, new[] { (int)end.type, end.param });
        Assert.False(Shown("WentInAirportTips"));

        Prompt("airport 25 " + me, "AirportTips");
        Click("Map_VietNam/Ceil10");
        Assert.Equal(new[] { 10 }, Sent<PlayerFlyTo>().Select(f => f.land_id));
        Assert.False(Shown("AirportTips"));
        Prompt("airport 25 " + me, "AirportTips");
        Click("AirportTips/CancelBtn");
        Assert.Equal(CancelOpt.CL_FLY_TO, Sent<PlayerCancelOpt>().Single().opt);
        Assert.False(Shown("AirportTips"));

        Prompt("start 1 " + me, "StartTips");
        Click("StartTips/CancelBtn");
        // The start cell's panel cancels with CL_START.
        Assert.Equal(CancelOpt.CL_START, Sent<PlayerCancelOpt>().Single().opt);
        Assert.False(Shown("StartTips"));
    }

    [Fact]
    public void AManualChoiceTurnsAutoPlayOffBeforeItIsSent()
    {
        uint me = EnterMatch();
        Click("Player1/Head");
        Click("PlayerInfo/SetAutoBtn");
        Assert.Equal(PlayerSetAutoType.ENABLE_AUTO, Sent<PlayerSetAuto>().Single().type);
        Assert.True(GameHost.RunUntil(() => Data(me).IsAuto && Shown("MainPlayerAuto")));

        Prompt("tax 8 " + me + " list=1000 strike=1000", "RevenueTips");
        Click("RevenueTips/SureBtn");
        Sent<PlayerDisplayEnd>();
        // Sent waits for the PlayerDisplayEnd. Click cleared the log, so sent[0] and sent[1] are
        // the first two requests of that click: the auto switch-off must come before the tax end.
        lock (GameHost.Servers.Sync)
        {
            object[] sent = GameHost.Servers.Requests.Select(r => r.Msg).ToArray();
            Assert.Equal(PlayerSetAutoType.DISABLE_AUTO, Assert.IsType<PlayerSetAuto>(sent[0]).type);
            Assert.IsType<PlayerDisplayEnd>(sent[1]);
        }
        Assert.True(GameHost.RunUntil(() => !Data(me).IsAuto && !Shown("MainPlayerAuto")));
    }

    [Fact]
    public void TheSeatsShowTheMatchsPlayersAndTheirCashAsItChanges()
    {
        EnterMatch((servers, accid) => SeatMate(servers, accid));
        Assert.Equal(new[] { Singleton<MainPlayer>.Instance.CharName, "2.000.000", "Mate", "2.000.000" },
            new[] { "Player1/Name", "Player1/Cash", "Player2/Name", "Player2/Cash" }.Select(Text));
        // Only two seats are shown for two players.
        Assert.False(Shown("Player3") || Shown("Player4"));

        // The mate pays a tax on the mate's phone.
        Prompt("tax 8 " + Mate + " strike=80000");
        lock (GameHost.Servers.Sync)
        {
            MemoryStream body = new MemoryStream();
            Serializer.Serialize(body, new PlayerDisplayEnd { type = PlayerDisplayEnd.DisplayType.TAX });
            // The mate's PlayerDisplayEnd is fed to the servers' handler as if from the mate, so
            // only Player2's cash moves: 2.000.000 - 80.000 = 1.920.000.
            GameHost.Servers.Handlers[(uint)Protocol.GAME_PLAYER_DISPLAY_END_REQUEST](null, Mate, body.ToArray());
        }
        Assert.True(GameHost.RunUntil(() => Text("Player2/Cash") == "1.920.000"));
        Assert.Equal("2.000.000", Text("Player1/Cash"));
    }

    [Fact]
    public void ALevelUpTheMatchGaveShowsAtTheSettlement()
    {
        uint me = EnterMatch();
        int level = Singleton<MainPlayer>.Instance.RoleLevel;
        lock (GameHost.Servers.Sync)
        {
            // Both commands run in one lock hold, the level-up before the win result. The level-up
            // panel is then expected to show the level read before the match plus one.
            GameHost.Servers.Commands["levelup"](new[] { "levelup", me.ToString() });
            GameHost.Servers.Commands["result"](new[] { "result", me.ToString(), "win" });
        }
        Assert.True(GameHost.RunUntil(() => Shown("PVEPassConditions/CloseBtn")));
        Click("PVEPassConditions/CloseBtn");
        Assert.True(Shown("PVESettlement"));
        Assert.Equal("Lv." + (level + 1), GameObject.Find(GameHost.Panel + "LevelUpUI/Level").GetComponent<UILabel>().text);
        Player.Click(GameHost.Panel + "LevelUpUI/CloseBtn");
        Assert.Null(GameObject.Find(GameHost.Panel + "LevelUpUI"));
    }
}
