using System.Linq;
using Assets.Script.Common.StateMachine;
using fogs.proto.msg;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class MatchScreenTests
{
    private const string Game = GameHost.Panel + "GameUI/";
    /// <summary>
    /// The seated opponent, named "mate" in console lines.
    /// </summary>
    private const uint Mate = MatchTests.Mate;
    // A computer player of the solo levels, who talks (PVENpcConfig).
    private const uint Npc = 9001;

    /// <summary>
    /// A solo match from the hall, at the level and with the computer players of the stand-in's
    /// console line "level LEVEL [NPC...]".
    /// </summary>
    private static uint EnterSolo(string level)
    {
        // The level line is split on spaces with the command name kept first, for example "level 2
        // 9001" becomes {"level", "2", "9001"}. The result is the local player's ID.
        return MatchTests.EnterMatch((servers, me) => servers.Commands["level"](("level " + level).Split(' ')), true);
    }

    private static string State()
    {
        // Compared to HallState.StateName to see that a match was left.
        return MonoSingleton<Boot>.Instance.StateMachine.CurrentState().Name;
    }

    private static void Server(string line)
    {
        // Clearing and running the command happen under one lock, so requests left over from
        // before this line cannot mix with what follows it.
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Requests.Clear();
            string[] words = line.Split(' ');
            GameHost.Servers.Commands[words[0]](words);
        }
    }

    private static void Click(string path)
    {
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Requests.Clear();
        }
        // Map cells are scene objects outside GameUI, so their paths are used as given; the assert
        // message names the path that could not be clicked.
        Assert.True(Player.Click(path.StartsWith("Map_") ? path : Game + path), path);
    }

    /// <summary>
    /// The last request of type T the servers got since the last line or click, once there is one.
    /// </summary>
    private static T Sent<T>() where T : class
    {
        T sent = null;
        // Polls until a T has arrived and keeps the last one. On timeout the assert message names
        // the type.
        Assert.True(GameHost.RunUntil(() =>
        {
            lock (GameHost.Servers.Sync)
            {
                sent = GameHost.Servers.Requests.Select(r => r.Msg).OfType<T>().LastOrDefault();
            }
            return sent != null;
        }), typeof(T).Name);
        return sent;
    }

    private static bool Shown(string path)
    {
        return GameObject.Find(Game + path) != null;
    }

    private static string Text(string path)
    {
        return GameObject.Find(Game + path).GetComponent<UILabel>().text;
    }

    private static bool Until(string path)
    {
        return GameHost.RunUntil(() => Shown(path));
    }

    private static Transform[] Under(string root)
    {
        Transform parent = GameObject.Find(Game + root).transform;
        // Only direct children, in child order; throws if root is not found.
        return Enumerable.Range(0, parent.childCount).Select(parent.GetChild).ToArray();
    }

    private static PlayerController Of(uint player)
    {
        return Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(player);
    }

    private static Transform Center(int ceil)
    {
        // Arrows, signs and tips follow this transform, so their UIFollowTarget targets are
        // compared to it.
        return Singleton<GameModule>.Instance.GMap.GetCeil(ceil).CeilCenter;
    }

    [Fact]
    public void AChatLineShowsOverTheSpeakersSeatAndTheLatestReplacesTheLast()
    {
        uint me = MatchTests.EnterMatch(MatchTests.SeatMate);

        // A mate's line shows over the Player2 seat and nothing shows over Player1.
        Server("chat mate Xin chào");
        Assert.True(Until("Player2/BubbleChat/Text"));
        Assert.Equal("Xin chào", Text("Player2/BubbleChat/Text"));
        Assert.False(Shown("Player1/BubbleChat"));

        Server("chat mate Mua nhanh lên");
        // The second line replaces the text. A tenth of a second later, only one child is left
        // under the bubble.
        Assert.True(GameHost.RunUntil(() => Text("Player2/BubbleChat/Text") == "Mua nhanh lên"));
        GameHost.Run(0.1f);
        Assert.Single(Under("Player2/BubbleChat"));
        // The local player's ID puts the bubble over Player1.
        Server("chat " + me + " Được thôi");
        Assert.True(Until("Player1/BubbleChat/Text"));
        Assert.Equal("Được thôi", Text("Player1/BubbleChat/Text"));
    }

    [Fact]
    public void TheTurnTheSignsAndTheTipsMarkThePlayersAndCells()
    {
        uint me = MatchTests.EnterMatch(MatchTests.SeatMate);
        GameUIControl screen = Singleton<UISystem>.Instance.GameUI;

        // The turn line gives the active player, a target cell and a recommended cell. The target
        // arrow's sprite ends in the player's building colour.
        Server("turn " + me + " 14 10");
        Assert.True(GameHost.RunUntil(() => screen.ActivePlayerTargetPos != null));
        Assert.NotNull(screen.ActivePlayerCurrentPos);
        Assert.Equal(Center(14), screen.ActivePlayerTargetPos.GetComponent<UIFollowTarget>().target);
        Assert.Equal("arrow02" + Of(me).MybuildingColor, screen.ActivePlayerTargetPos.transform.FindChild("Arrow").GetComponent<UISprite>().spriteName);
        Assert.Equal(Center(10), screen.ActivePlayerRecommondPos.GetComponent<UIFollowTarget>().target);
        Assert.Equal(14, Of(me).GamePlayerData.TargetPos);
        // Passing the turn to the mate removes the local player's target and recommended arrows.
        // Player 0 removes the current position marker.
        Server("turn mate");
        Assert.True(GameHost.RunUntil(() => screen.ActivePlayerTargetPos == null && screen.ActivePlayerRecommondPos == null));
        Assert.Equal(Of(Mate), Singleton<GameModule>.Instance.GGameRule.ActivePlayer);
        Server("turn 0");
        Assert.True(GameHost.RunUntil(() => screen.ActivePlayerCurrentPos == null));

        // A sign puts an "arrow03" arrow in the mate's colour over cell 16; sign 0 takes it away.
        Server("sign mate 16");
        Assert.True(GameHost.RunUntil(() => Of(Mate).RecommendPosArrow != null));
        Assert.Equal(Center(16), Of(Mate).RecommendPosArrow.GetComponent<UIFollowTarget>().target);
        Assert.Equal("arrow03" + Of(Mate).MybuildingColor, Of(Mate).RecommendPosArrow.transform.FindChild("Arrow").GetComponent<UISprite>().spriteName);
        Server("sign mate 0");
        Assert.True(GameHost.RunUntil(() => Of(Mate).RecommendPosArrow == null));

        // A cell tip with a time goes after it; one without stays.
        Server("tips ceil " + me + " land=17 tips=5 time=1");
        // Both tips sit under CeilTipsRoot, the timed one first. After 1.2 seconds only the
        // untimed one is left.
        Server("tips ceil " + me + " land=17 tips=5");
        Assert.True(GameHost.RunUntil(() => Under("CeilTipsRoot").Length == 2));
        Assert.Equal("Nơi tổ chức Olympic", Under("CeilTipsRoot")[0].FindChild("TipsContent").GetComponent<UILabel>().text);
        Assert.Equal(Center(17), Under("CeilTipsRoot")[0].GetComponent<UIFollowTarget>().target);
        GameHost.Run(1.2f);
        Assert.Single(Under("CeilTipsRoot"));

        // A player tip line without tips removes the tip, and num=0 removes the double toll
        // effect.
        Server("tips player mate tips=4");
        Assert.True(GameHost.RunUntil(() => screen.PlayerTips != null));
        Assert.Equal("Kép được đi tiếp", screen.PlayerTips.transform.FindChild("TipsContent").GetComponent<UILabel>().text);
        Server("tips player mate");
        Assert.True(GameHost.RunUntil(() => screen.PlayerTips == null));
        Server("tips double mate num=1");
        Assert.True(GameHost.RunUntil(() => Of(Mate).DoubleTollEff != null));
        Server("tips double mate num=0");
        Assert.True(GameHost.RunUntil(() => Of(Mate).DoubleTollEff == null));

        // The owner gets the toll the local player pays, which is also counted out on the screen.
        Server("tips get mate tips=1 num=50000");
        // Both toll lines add a player tip, and only the local player's payment adds a money
        // count. The mate paying afterwards adds a third tip but no second count.
        Server("tips pay " + me + " tips=1 num=50000");
        Assert.True(GameHost.RunUntil(() => Under("PlayerTipsRoot").Length == 2 && Under("MoneyNumRoot").Length == 1));
        Assert.Equal(new[] { "Phí qua đường", "Phí qua đường" }, Under("PlayerTipsRoot").Select(t => t.FindChild("Reason").GetComponent<UILabel>().text));
        Assert.Equal(new[] { "50.000", "50.000" }, Under("PlayerTipsRoot").Select(t => t.FindChild("Num").GetComponent<UILabel>().text));
        Assert.Equal("50.000", Under("MoneyNumRoot")[0].GetComponent<UILabel>().text);
        Server("tips pay mate tips=3 num=1000");
        Assert.True(GameHost.RunUntil(() => Under("PlayerTipsRoot").Length == 3));
        Assert.Single(Under("MoneyNumRoot"));
    }

    [Fact]
    public void EachKindOfCellIsIntroducedAndClosedAndTheSignButtonSignsTheCity()
    {
        uint me = MatchTests.EnterMatch(MatchTests.SeatMate);
        (int ceil, string panel, string price)[] cells =
        {
            (1, "StartIntroduce", "Lương 200.000"),
            (3, "ChanceIntroduce", null),
            (8, "RevenueIntroduce", null),
            (9, "PrisonIntroduce", "2. Trả 100.000 để thoát"),
            (17, "OlympicIntroduce", "Phí tổ chức 150.000"),
            (21, "MinigameIntroduce", "Phí trò chơi 20.000"),
            (25, "AirportIntroduce", "Phí du lịch 50.000"),
        };
        // A null price marks cells whose panel shows no price label to check.
        foreach ((int ceil, string panel, string price) in cells)
        {
            Click("Map_VietNam/Ceil" + ceil);
            Assert.True(Shown(panel), panel);
            if (price != null)
            {
                Assert.Equal(price, Text(panel + "/Price"));
            }
            Click(panel + "/CloseBtn");
            Assert.False(Shown(panel), panel);
        }

        // Phong Nha: price 100.000, tolls 50.000, 100.000 and 200.000; not built, no toll.
        Click("Map_VietNam/Ceil5");
        // The park panel lists the price, the three toll levels and the current toll, which is 0
        // while unbuilt.
        Assert.Equal("Phong Nha", Text("ParkIntroduce/ParkName"));
        Assert.Equal(new[] { "100.000", "50.000", "100.000", "200.000", "0" }, new[] { "Price0", "Price1", "Price2", "Price3", "Toll" }.Select(l => Text("ParkIntroduce/" + l)));
        // Another cell's introduction replaces it; the mask closes any.
        Click("Map_VietNam/Ceil10");
        // The city panel took the park panel's place without a close.
        Assert.False(Shown("ParkIntroduce"));
        Assert.Equal("Hạ Long", Text("CityIntroduce/CityName"));
        Assert.Equal("100.000", Text("CityIntroduce/Price0"));
        Assert.Equal("0", Text("CityIntroduce/Toll"));
        Click("IntroduceMask");
        Assert.False(Shown("CityIntroduce"));

        Click("Map_VietNam/Ceil10");
        // Signing sends the cell's land ID, closes the panel and puts the local player's sign
        // arrow over cell 10.
        Click("CityIntroduce/SignBtn");
        Assert.Equal(10, Sent<PlayerSignLand>().land_id);
        Assert.False(Shown("CityIntroduce"));
        Assert.True(GameHost.RunUntil(() => Of(me).RecommendPosArrow != null));
        Assert.Equal(Center(10), Of(me).RecommendPosArrow.GetComponent<UIFollowTarget>().target);
    }

    [Fact]
    public void PlayerInfoShowsThePlayerAddsAFriendAndFollowsAutoPlay()
    {
        uint me = MatchTests.EnterMatch(MatchTests.SeatMate);
        // A match against a seated mate shows neither the solo quit button nor the pass-conditions
        // button.
        Assert.False(Shown("SingleQuitBtn"));
        Assert.False(Shown("PVEPassConditionsBtn"));

        Click("Player2/Head");
        Assert.Equal("Mate", Text("PlayerInfo/Name"));
        Assert.Equal("LV.7", Text("PlayerInfo/Lv"));
        Assert.Equal("Chào cả nhà", Text("PlayerInfo/Signature"));
        Assert.Equal("Đ/c:Không", Text("PlayerInfo/Location"));
        // No photo on the file host: the default of the mate's gender.
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Game + "PlayerInfo/Icon").GetComponent<UITexture>().mainTexture != null));
        Assert.Equal("woman", GameObject.Find(Game + "PlayerInfo/Icon").GetComponent<UITexture>().mainTexture.name);
        // Another player's info has no auto button, and its add-friend button carries the addable
        // sprite.
        Assert.False(Shown("PlayerInfo/SetAutoBtn"));
        Assert.Equal("buttonTJHY01", GameObject.Find(Game + "PlayerInfo/AddFriendBtn/Background").GetComponent<UISprite>().spriteName);

        Click("PlayerInfo/AddFriendBtn");
        Assert.Equal("Thêm Mate thành bạn?", Text("PlayerInfo/AddFriendTips/Content"));
        // Cancel closes only the confirmation, so the add button can be pressed again.
        Click("PlayerInfo/AddFriendTips/CancelBtn");
        Assert.False(Shown("PlayerInfo/AddFriendTips"));
        Click("PlayerInfo/AddFriendBtn");
        Click("PlayerInfo/AddFriendTips/SureBtn");
        Assert.Equal(Mate, Sent<AddFriendReq>().friend_id);
        // After Sure, the add button stops taking taps while the request is out, and the mate
        // later shows up in the friend list.
        Assert.False(GameObject.Find(Game + "PlayerInfo/AddFriendBtn").GetComponent<BoxCollider>().enabled);
        Assert.True(GameHost.RunUntil(() => Singleton<MainPlayer>.Instance.MyFriends.Exists(f => f.accid == Mate)));
        Click("PlayerInfo/CloseBtn");
        Assert.False(Shown("PlayerInfo"));
        // Reopened, the friend's button stays greyed.
        Click("Player2/Head");
        // For a friend the button carries the greyed sprite.
        Assert.Equal("buttonTJHY03", GameObject.Find(Game + "PlayerInfo/AddFriendBtn/Background").GetComponent<UISprite>().spriteName);
        Click("PlayerInfo/CloseBtn");

        // The Auto marker over the mate's seat follows the server's auto on and off lines.
        Server("auto mate on");
        Assert.True(Until("Player2/Auto"));
        Server("auto mate off");
        Assert.True(GameHost.RunUntil(() => !Shown("Player2/Auto")));

        // The local player's own info swaps the add button for the auto button, whose label reads
        // "Auto" until auto play is on.
        Click("Player1/Head");
        Assert.Equal("Auto", Text("PlayerInfo/SetAutoBtn/Label"));
        Assert.False(Shown("PlayerInfo/AddFriendBtn"));
        Click("PlayerInfo/CloseBtn");
        Server("auto " + me + " on");
        Assert.True(Until("MainPlayerAuto"));
        Click("Player1/Head");
        // With auto on the label reads "Hủy". Tapping it sends DISABLE_AUTO, and the server's
        // answer clears both the marker and IsAuto.
        Assert.Equal("Hủy", Text("PlayerInfo/SetAutoBtn/Label"));
        Click("PlayerInfo/SetAutoBtn");
        Assert.Equal(PlayerSetAutoType.DISABLE_AUTO, Sent<PlayerSetAuto>().type);
        Assert.True(GameHost.RunUntil(() => !Shown("MainPlayerAuto") && !Of(me).GamePlayerData.IsAuto));
        Server("auto " + me + " on");
        Assert.True(Until("MainPlayerAuto"));
        // The cancel button on the auto banner sends the same request.
        Click("MainPlayerAuto/CancelBtn");
        Assert.Equal(PlayerSetAutoType.DISABLE_AUTO, Sent<PlayerSetAuto>().type);
    }

    [Fact]
    public void ASoloMatchAsksBeforeItIsQuitAndYesLeavesForTheHall()
    {
        EnterSolo("0");
        // Set to 5 so the check below can see that quitting resets it.
        Singleton<LoadingModule>.Instance.NewGuidenetWork.GameGuideStep = 5;

        // The quit button hides while its question is up, and No closes the question.
        Click("SingleQuitBtn");
        Assert.True(Shown("SingleQuitTips"));
        Assert.False(Shown("SingleQuitBtn"));
        Click("SingleQuitTips/NoBtn");
        Assert.False(Shown("SingleQuitTips"));
        Click("SingleQuitBtn");
        Click("SingleQuitTips/YesBtn");
        // Yes sends a stand-alone leave, resets the guide step, marks the quit as mid-way and
        // returns to the hall without the match screen.
        Assert.Equal(GameModel.GM_STAND_ALONE, Sent<PlayerLeaveGame>().model);
        Assert.Equal(0u, Singleton<LoadingModule>.Instance.NewGuidenetWork.GameGuideStep);
        Assert.True(Singleton<GameModule>.Instance.GGameRule.IsQuitMidWay);
        Assert.True(GameHost.RunUntil(() => State() == HallState.StateName));
        Assert.Null(GameObject.Find(GameHost.Panel + "GameUI"));
    }

    [Fact]
    public void ASoloLevelShowsItsConditionsTalksAndEndsInTheSettlementAndAnAward()
    {
        uint me = EnterSolo("2 " + Npc);
        string[] lines = { "Mua đất nhanh lên nào!", "Xúc xắc ơi, cho số đẹp đi!" };
        // The computer player says a line at once, and another every 30 seconds.
        Assert.True(Until("Player2/BubbleChat/Text"));
        // The line is picked from the computer player's two lines. After 30 seconds a new text
        // object has replaced the first one.
        GameHost.Run(0.1f);
        Assert.Contains(Text("Player2/BubbleChat/Text"), lines);
        GameObject said = GameObject.Find(Game + "Player2/BubbleChat/Text");
        GameHost.Run(30.1f);
        Assert.NotSame(said, GameObject.Find(Game + "Player2/BubbleChat/Text"));
        // Stand-alone, no friend is asked for.
        Click("Player2/Head");
        // In a stand-alone match the add-friend button does not take taps.
        Assert.False(GameObject.Find(Game + "PlayerInfo/AddFriendBtn").GetComponent<BoxCollider>().enabled);
        Click("PlayerInfo/CloseBtn");

        Assert.True(GameObject.Find(Game + "PVEPassConditionsBtn").GetComponent<UIButton>().isEnabled);
        // The two conditions appear as Item1 and Item2, with no Item3, and only Item1 is marked
        // finished.
        Server("passcond " + me + " 2:1 4:0");
        Assert.True(GameHost.RunUntil(() => Singleton<GameModule>.Instance.GGameRule.levelPassCondition != null));
        Click("PVEPassConditionsBtn");
        Assert.Equal("Tài sản đạt 3.000.000", Text("PVEPassConditions/Grid/Item1/Desc"));
        Assert.Equal("Có Địa sản 6", Text("PVEPassConditions/Grid/Item2/Desc"));
        Assert.False(Shown("PVEPassConditions/Grid/Item3"));
        Assert.True(Shown("PVEPassConditions/Grid/Item1/Finish"));
        Assert.False(Shown("PVEPassConditions/Grid/Item2/Finish"));
        Click("PVEPassConditions/CloseBtn");
        Assert.False(Shown("PVEPassConditions"));

        // The win result opens the conditions panel on Success, with the second condition now
        // finished.
        Server("result " + me + " win gold=2000 honour=30 chip=-5 item=1:0:2000");
        Assert.True(Until("PVEPassConditions/Success"));
        Assert.False(Shown("PVEPassConditions/Failed"));
        Assert.True(Shown("PVEPassConditions/Grid/Item2/Finish"));
        Click("PVEPassConditions/CloseBtn");
        // Closing it shows the win settlement. The chip change of -5 reads as 5, next to the
        // player's name.
        Assert.True(Shown("PVESettlement/Win"));
        Assert.Equal(new[] { "2000", "30", "5", Singleton<MainPlayer>.Instance.CharName },
            new[] { "Gold", "Honor", "Chip", "Name" }.Select(l => Text("PVESettlement/" + l)));

        Click("PVESettlement/CloseBtn");
        // The award screen starts with three closed boxes and a random button, and cannot be
        // closed yet.
        Assert.True(Shown("PVEAwards/RandomBtn"));
        Assert.False(Shown("PVEAwards/CloseBtn"));
        Assert.Equal(3, new[] { 1, 2, 3 }.Count(i => Shown("PVEAwards/Item" + i + "/Box")));
        // Whichever box is opened holds the award the server gave; the others show 3 seconds on.
        Click("PVEAwards/Item3");
        // Box 3 opens on the server's award of 2000 gold. Another box stays shut for 3 seconds and
        // then opens, and only then can the screen be closed back to the hall.
        Assert.False(Shown("PVEAwards/Item3/Box"));
        Assert.Equal("2.000", Text("PVEAwards/Item3/Num"));
        Assert.Equal("gold", GameObject.Find(Game + "PVEAwards/Item3/Icon").GetComponent<UISprite>().spriteName);
        Click("PVEAwards/Item1");
        Assert.True(Shown("PVEAwards/Item1/Box"));
        GameHost.Run(3.1f);
        Assert.False(Shown("PVEAwards/Item1/Box"));
        Click("PVEAwards/CloseBtn");
        Assert.True(GameHost.RunUntil(() => State() == HallState.StateName));
    }

    [Fact]
    public void ALevelWithoutGoalsShowsItsDescriptionAndALossLeadsToTheStrengthenTips()
    {
        uint me = EnterSolo("1 " + Npc);
        // With no goals, the conditions button is disabled and shows the level's description.
        Assert.False(GameObject.Find(Game + "PVEPassConditionsBtn").GetComponent<UIButton>().isEnabled);
        Assert.Equal("Làm đối thủ phá sản để qua ải", Text("PVEPassConditionsBtn/Desc"));

        // A loss names the winner and how they won on the Failed panel.
        Server("result " + me + " lose winner=" + Npc + " wintype=3");
        Assert.True(Until("PVEPassConditions/Failed"));
        Assert.Equal("Thua do: Đối thủ Đoạt Tam sắc ", Text("PVEPassConditions/Failed/Reason"));
        Click("PVEPassConditions/CloseBtn");
        // The lose settlement leads to the strengthen tips instead of the award screen, and
        // closing those returns to the hall.
        Assert.True(Shown("PVESettlement/Lose"));
        Assert.False(Shown("PVESettlement/Win"));
        Click("PVESettlement/CloseBtn");
        Assert.True(Shown("PropStrengthenTips"));
        Assert.False(Shown("PVEAwards"));
        Click("PropStrengthenTips/CloseBtn");
        Assert.True(GameHost.RunUntil(() => State() == HallState.StateName));
    }
}
