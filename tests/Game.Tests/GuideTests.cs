using System.Collections.Generic;
using System.Linq;
using fogs.proto.msg;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class GuideTests
{
    /// <summary>
    /// Click and GameObject.Find need full paths, so Shade and Game build on this root, while Shown
    /// and Label take paths relative to it.
    /// </summary>
    private const string Panel = GameHost.Panel;
    private const string Shade = GameHost.Panel + "ShadeUI/";
    private const string Game = GameHost.Panel + "GameUI/";

    /// <summary>
    /// Set by each SignIn and read later to check the boot state machine's current state name.
    /// </summary>
    private static Boot _boot;

    /// <summary>
    /// The getter hands back MainPlayer's own list, so tests that assign an index here change the
    /// player's guide slots directly.
    /// </summary>
    private static List<uint> Schedule
    {
        get { return Singleton<MainPlayer>.Instance.Guide_schedule; }
    }

    /// <summary>
    /// Its GameGuideStep is the level guide step that LevelStep waits on.
    /// </summary>
    private static NewGuideNetWork Guide
    {
        get { return Singleton<LoadingModule>.Instance.NewGuidenetWork; }
    }

    /// <summary>
    /// A new character, whose first hall entry the server answers with the practice guide's first
    /// step.
    /// </summary>
    private static uint SignIn()
    {
        // Waits until every guide slot has arrived, slot 9 holds 1 and the ShadeTips mask is up.
        // The returned account ID serves as "me" in prompt commands.
        _boot = GameHost.SignInToHall();
        Assert.True(GameHost.RunUntil(() => Schedule.Count == NewGuideNetWork.GuideSlots && Schedule[9] == 1 && Shown("ShadeUI/ShadeTips")));
        return Singleton<MainPlayer>.Instance.AccountID;
    }

    /// <summary>
    /// A tap on a button, once the mask pointing at it is shown.
    /// </summary>
    private static void Led(string mask, string button)
    {
        // The assert messages name the mask or button that failed, so a stalled guide shows where
        // it stopped.
        Assert.True(GameHost.RunUntil(() => Shown("ShadeUI/" + mask)), mask);
        Assert.True(Player.Click(Panel + button), button);
    }

    private static void Console(params string[] words)
    {
        // Commands is indexed by the first word, and the whole array, command name included, is
        // passed on.
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Commands[words[0]](words);
        }
    }

    private static bool Shown(string path)
    {
        // GameObject.Find returns only active objects, so a hidden panel counts as not shown.
        return GameObject.Find(Panel + path) != null;
    }

    private static string Label(string path)
    {
        // Use this only after Shown or a wait has found the path; otherwise Find returns null and
        // GetComponent throws.
        return GameObject.Find(Panel + path).GetComponent<UILabel>().text;
    }

    /// <summary>
    /// The server's step of a guide, once the game has taken it into its slot.
    /// </summary>
    private static void Step(string guide, int step, int slot)
    {
        // The guide command names the character, the guide and the step. The wait ends only when
        // the given slot holds that step, so a step the game ignores fails the assert.
        Console("guide", Singleton<MainPlayer>.Instance.CharName, guide, step.ToString());
        Assert.True(GameHost.RunUntil(() => Schedule[slot] == (uint) step), guide + " " + step);
    }

    private static T[] Sent<T>()
    {
        lock (GameHost.Servers.Sync)
        {
            // The array is built inside the lock, so the caller can go through it while the
            // servers keep adding requests.
            return GameHost.Servers.Requests.Select(r => r.Msg).OfType<T>().ToArray();
        }
    }

    /// <summary>
    /// What a tap on the overlay, or on another button, reports: the plat connection keeps order,
    /// so whatever the tap sent is in before a heartbeat sent after it.
    /// </summary>
    private static string Tap(string path = Shade + "TipsBox")
    {
        lock (GameHost.Servers.Sync)
        {
            // Clearing first makes the result hold only what this tap sends.
            GameHost.Servers.Requests.Clear();
        }
        Assert.True(Player.Click(path));
        // Waiting for this heartbeat stands in for waiting on the tap: once the heartbeat is in,
        // every guide request sent before it is in too. The result joins "type:schedule" pairs in
        // send order, for example "GT_SKILL_INTENSIVE:0 GT_ITEM:18", or is empty when nothing was
        // sent.
        Singleton<LoadingModule>.Instance.Loadingnetwork.SendHartbeatMsg(new Heartbeat());
        Assert.True(GameHost.RunUntil(() => Sent<Heartbeat>().Length > 0));
        return string.Join(" ", Sent<DoNormalGuideRequest>().Select(r => r.type + ":" + r.schedule));
    }

    /// <summary>
    /// A match alone, entered from the hall's choice of game type.
    /// </summary>
    private static void EnterMatch()
    {
        // Step 3 of the single game guide is the one that shows the hall's single game difficulty
        // list (see the table in the first test), so Single1 can be clicked.
        Step("single_game", 3, 1);
        Player.Click(Panel + "ChooseGameTypeUI/SingleGameType/Single1");
        Assert.True(GameHost.RunUntil(() => Singleton<GameModule>.Instance.isInGame));
    }

    private static void Prompt(string kind, int cell, uint me, string panel)
    {
        // The prompt command takes the kind, the cell and the player. The wait is for the GameUI
        // panel that the prompt should open.
        Console("prompt", kind, cell.ToString(), me.ToString());
        Assert.True(GameHost.RunUntil(() => Shown("GameUI/" + panel)), panel);
    }

    private static void LevelStep(uint step)
    {
        // Waits until the guide network has taken the level guide step the server sent.
        Console("levelguide", Singleton<MainPlayer>.Instance.CharName, step.ToString());
        Assert.True(GameHost.RunUntil(() => Guide.GameGuideStep == step));
    }

    [Fact]
    public void EachGuideShowsTheMaskAndTipOfItsStepAndKeepsTheStepInItsSlot()
    {
        SignIn();
        // Each row is a guide, its step, the slot that keeps it and the path that step must show.
        // The check runs only after Step has seen the slot change.
        var steps = new (string Guide, int Step, int Slot, string Shown)[]
        {
            ("welcome", 1, 6, "ShadeUI/ShadeTips"), ("welcome", 2, 6, "ShadeUI/SetShade"), ("welcome", 3, 6, "SystemSettingsUI"),
            ("single_game", 1, 1, "ShadeUI/HallGotoChoosegametypeui"), ("single_game", 2, 1, "ShadeUI/Single"),
            ("single_game", 3, 1, "ChooseGameTypeUI/SingleGameType"), ("single_game", 4, 1, "ShadeUI/AingleChuji"), ("single_game", 5, 1, "HallUI"),
            ("friend", 1, 5, "ShadeUI/HallGotoFriendShade"), ("friend", 2, 5, "FriendUI"), ("friend", 4, 5, "ShadeUI/AddFriendShade"),
            ("friend", 7, 5, "ShadeUI/ShadeTips"), ("friend", 8, 5, "ShadeUI/Renwu"), ("friend", 9, 5, "HallUI"),
            ("send_flower", 1, 4, "ShadeUI/ShadeTips"), ("send_flower", 2, 4, "ShadeUI/NearFriend"), ("send_flower", 3, 4, "HallUI/Rank/NearByPanel"),
            ("send_flower", 4, 4, "ShadeUI/GiftGivingShade"), ("send_flower", 5, 4, "ShadeUI/SendMessageShade"), ("send_flower", 8, 4, "ShadeUI/ShadeTips"),
            ("pve", 2, 9, "ShadeUI/HallGotoPVEui"), ("pve", 3, 9, "ShadeUI/PveNewguidShade"),
            ("item", 1, 3, "PropUI/Switch"), ("item", 2, 3, "ShadeUI/GoGetcardShade"), ("item", 3, 3, "ShadeUI/GetcardTypeShade"),
            ("item", 5, 3, "ShadeUI/ConfirmGetcardShade"), ("item", 7, 3, "ShadeUI/GoPropShade"), ("item", 8, 3, "ShadeUI/ChoosePropShade"),
            ("item", 11, 3, "RoleMessageUI"), ("item", 12, 3, "PropUI/Strengthen"), ("item", 15, 3, "ShadeUI/ChooseSecondPropShade"), ("item", 16, 3, "ShadeUI/StrengthShade"),
            ("skill_intensive", 1, 8, "ShadeUI/ShadeTips"), ("skill_intensive", 3, 8, "ShadeUI/StrengthenskillShade"), ("skill_intensive", 4, 8, "ShadeUI/Specialprop"),
            ("item", 18, 3, "HallUI"),
        };
        foreach (var s in steps)
        {
            Step(s.Guide, s.Step, s.Slot);
            Assert.True(Shown(s.Shown), s.Guide + " " + s.Step + " " + s.Shown);
        }
        // The item guide ends on the hall, with the item screen its earlier steps opened closed
        // again.
        Assert.False(Shown("PropUI"));

        // A step with no case changes nothing, not even the step kept.
        Console("guide", Singleton<MainPlayer>.Instance.CharName, "welcome", "7");
        // Slot 6 must still hold 3 from the table's last welcome step.
        Step("friend", 3, 5);
        Assert.Equal(3u, Schedule[6]);
    }

    [Fact]
    public void ANewPlayerIsLedFromTheHallThroughThePracticeScreenIntoTheGuidedMatchAndOut()
    {
        SignIn();
        // Tapping the opening tip moves the practice guide on to the mask over the hall's PVE
        // button.
        Assert.True(Player.Click(Shade + "TipsBox"));
        Led("HallGotoPVEui", "HallUI/PVEBtn");
        Led("PveNewguidShade", "PVEUI/NewbieGuideBtn");
        Assert.True(GameHost.RunUntil(() => Shown("ShadeUI/NewguidPveOneShade")));
        // The first entry of the practice screen's difficulty list is the basic-rules level.
        Assert.Equal("Luật chơi cơ bản", Label("PVEUI/NewbieGuideDiffculty/Grid/1/Name"));
        Led("NewguidPveOneShade", "PVEUI/NewbieGuideDiffculty/Grid/1");
        Assert.True(GameHost.RunUntil(() => Singleton<GameModule>.Instance.isInGame));
        // The match started from the practice mask runs as a guided match, with no guide masks
        // over it.
        Assert.True(Singleton<GameModule>.Instance.IsGuide);
        Assert.False(Shown("ShadeUI"));

        // The practice guide's step that its level's pass brings waits until the match is left.
        Console("levelpass", Singleton<MainPlayer>.Instance.CharName, "1");
        // The passed level's step is parked in PracticeStepAfterMatch rather than slot 9, and the
        // state machine stays in GameState.
        Assert.True(GameHost.RunUntil(() => Singleton<GameModule>.Instance.PracticeStepAfterMatch == 5));
        Assert.Equal("GameState", _boot.StateMachine.CurrentState().Name);
        Singleton<GameModule>.Instance.QuitGame();
        // Quitting hands the parked step to slot 9 and shows its tip over the practice screen.
        Assert.True(GameHost.RunUntil(() => Schedule[9] == 5 && Shown("ShadeUI/ShadeTips") && Shown("PVEUI")));
        Assert.Equal("GT_PVE:5", Tap());
        // Here the mask is itself the button; tapping it closes it.
        Led("Newguid2tipsShade", "ShadeUI/Newguid2tipsShade");
        Assert.True(GameHost.RunUntil(() => !Shown("ShadeUI/Newguid2tipsShade")));
    }

    [Fact]
    public void TheWelcomeSingleGameAndFriendMasksMoveOnWhenTheButtonTheyPointAtIsTapped()
    {
        SignIn();
        // Without its mask a button only does its own work.
        Assert.Equal(string.Empty, Tap(Panel + "HallUI/FriendBtn"));
        // With the welcome guide at step 2, the mask points at the settings button, and tapping it
        // moves on to the Newgameguid mask.
        Step("welcome", 2, 6);
        Led("SetShade", "HallUI/SettingBtn");
        Assert.True(GameHost.RunUntil(() => Shown("ShadeUI/Newgameguid")));

        // Each tap along the single game guide brings up the next mask. The last tap starts the
        // match with slot 1 at 4 and leaves neither the choose screen nor any mask shown.
        Step("single_game", 1, 1);
        Led("HallGotoChoosegametypeui", "HallUI/ChooseGameTypeBtn");
        Led("Single", "ChooseGameTypeUI/SingleBtn");
        Led("AingleChuji", "ChooseGameTypeUI/SingleGameType/Single1");
        Assert.True(GameHost.RunUntil(() => Singleton<GameModule>.Instance.isInGame && Schedule[1] == 4));
        Assert.False(Shown("ChooseGameTypeUI") || Shown("ShadeUI"));

        Singleton<GameModule>.Instance.QuitGame();
        string offered = "FriendUI/FriendUI/Items/AddFriendItem/Stretch/Girl/";
        lock (GameHost.Servers.Sync)
        {
            offered += BagTests.Character("lan", 0);
        }
        Step("friend", 1, 5);
        Led("HallGotoFriendShade", "HallUI/FriendBtn");
        // Tapping the friend button under its mask moves slot 5 to 2 and opens the friend screen.
        Assert.True(GameHost.RunUntil(() => Schedule[5] == 2 && Shown("FriendUI")));
        // The guide turns the screen to its add list, where the mask points at an offered player's add button.
        Step("friend", 4, 5);
        Assert.True(GameHost.RunUntil(() => Shown(offered)));
        Led("AddFriendShade", offered + "/AddBtn");
        // Tapping the offered player's add button under the mask moves the friend guide to step 5.
        Assert.True(GameHost.RunUntil(() => Schedule[5] == 5));
    }

    [Fact]
    public void TheGuidedMatchScriptsItsCitiesTakeoverParksPrisonEscapeAirportAndOlympicsWithoutTheServer()
    {
        // Level guide step 8 makes the match a guided one, and the prompts below are answered on
        // the client alone.
        uint me = SignIn();
        EnterMatch();
        GameModule game = Singleton<GameModule>.Instance;
        GamePlayerData data = game.GGameRule.GetPlayerByID(me).GamePlayerData;
        LevelStep(8);
        Assert.True(game.IsGuide);

        // The forced takeover of cell 10 shows the city's name with no discount. Sure takes the
        // city for the player at once and leaves 660000 cash.
        Prompt("occupy", 10, me, "ForceOccupyTips");
        Assert.Equal("Hạ Long", Label("GameUI/ForceOccupyTips/CityName"));
        Assert.Equal(string.Empty, Label("GameUI/ForceOccupyTips/DiscountPrice"));
        Player.Click(Game + "ForceOccupyTips/SureBtn");
        Assert.False(Shown("GameUI/ForceOccupyTips"));
        Assert.Equal(me, (game.GMap.GetCeil(10).Action as CityAction).OwnerId);
        Assert.Equal(660000, data.GetCash());
        // Three seconds on, the takeover's step asks for the next.
        Assert.True(GameHost.RunUntil(() => Guide.GameGuideStep == 9));
        Assert.Equal(8u, Sent<LevelGuideRequest>().Single().step);

        // The landmark offer on cell 4 shows its total and no discount. After Cancel and Sure,
        // cell 4 holds only build 4 and is the player's.
        Prompt("landmark", 4, me, "LandMarkTips");
        Assert.Equal("250.000", Label("GameUI/LandMarkTips/TotlePrice"));
        Assert.Equal(string.Empty, Label("GameUI/LandMarkTips/DiscountPrice"));
        Player.Click(Game + "LandMarkTips/CancelBtn");
        Player.Click(Game + "LandMarkTips/SureBtn");
        // The extra "builds=0,1" word makes the city offer on cell 2 put builds 0 and 1 on it when
        // accepted.
        Console("prompt", "city", "2", me.ToString(), "builds=0,1");
        Assert.True(GameHost.RunUntil(() => Shown("GameUI/BuyCityTips")));
        Player.Click(Game + "BuyCityTips/CancelBtn");
        Player.Click(Game + "BuyCityTips/SureBtn");
        Assert.Equal(new[] { 0, 1 }, (game.GMap.GetCeil(2).Action as CityAction).Builds);
        Assert.Equal(new[] { 4 }, (game.GMap.GetCeil(4).Action as CityAction).Builds);
        Assert.Equal(me, (game.GMap.GetCeil(4).Action as CityAction).OwnerId);

        // At step 19, taking the park on cell 5 raises it to level 1 and leaves 1840000 cash. At
        // step 24, taking cell 12 sets cells 12, 15 and 19 all to level 3.
        LevelStep(19);
        Prompt("park", 5, me, "OccupyParkTips");
        Player.Click(Game + "OccupyParkTips/SureBtn");
        Assert.Equal(1, (game.GMap.GetCeil(5).Action as ParkAction).Level);
        Assert.Equal(1840000, data.GetCash());
        LevelStep(24);
        Prompt("park", 12, me, "OccupyParkTips");
        Player.Click(Game + "OccupyParkTips/SureBtn");
        Assert.All(new[] { 12, 15, 19 }, cell => Assert.Equal(3, (game.GMap.GetCeil(cell).Action as ParkAction).Level));

        // The prison tips wait until the flashing frame on the money button is up, with the roll
        // button shaded. Paying out moves the player's target to 17 on a dice of 8 and leaves
        // 1350000 cash.
        Prompt("prison", 9, me, "PrisonTips/MoneyBtn/GuideFrame/Flashing");
        Assert.True(Shown("GameUI/PrisonTips/RollBtn/Shade"));
        Player.Click(Game + "PrisonTips/MoneyBtn");
        Assert.Equal(17, data.TargetPos);
        Assert.Equal(8, game.GGameRule.ActivePlayer.Dice.Num);
        Assert.Equal(1350000, data.GetCash());

        // Under the airport tips, clicking map cell 26 sets the flight target. Under the Olympic
        // tips, clicking cell 2 closes them.
        Prompt("airport", 25, me, "AirportTips");
        Player.Click("Map_VietNam/Ceil26");
        Assert.Equal(26, data.TargetPos);
        Prompt("olympic", 17, me, "OlympicTips");
        Player.Click("Map_VietNam/Ceil2");
        Assert.False(Shown("GameUI/OlympicTips"));

        Prompt("inairport", 25, me, "WentInAirportTips");
        // Reaching step 25 ends the script, and none of the match actions the client would
        // otherwise send to the server were sent.
        Assert.True(GameHost.RunUntil(() => Guide.GameGuideStep == 25));
        Assert.Empty(Sent<ForceOccupyCity>().Cast<object>().Concat(Sent<BuyPark>()).Concat(Sent<EscapePrison>()).Concat(Sent<PlayerDisplayEnd>())
            .Concat(Sent<BuyLand>()).Concat(Sent<PlayerFinishTurn>()).Concat(Sent<PlayerFlyTo>()).Concat(Sent<HoldOlympic>()));
        // Slot 0 keeps the level guide step as well.
        Assert.Equal(25u, Schedule[0]);

        // The guided match lasts until it ends.
        game.QuitGame();
        // Quitting the match drops the guided flag.
        Assert.False(game.IsGuide);
    }

    [Fact]
    public void TheDrawFillsTheBagAndThePropertyPanelShowsAnItemFromTheTables()
    {
        SignIn();
        Console("draw", "30002:2:25", "30038:5");
        Step("item", 5, 3);
        // Item step 5 asks to confirm five draws for 5000 gold.
        Assert.Equal("Tiêu [ff0000]5000 Vàng[-] rút 5 lần?", Label("MessageTwochooseUI/Content"));
        Player.Click(Panel + "MessageTwochooseUI/ConfirmBtn");
        // A full-screen mask covers the draw and goes once the drawn items are in the bag.
        Assert.True(Shown("ShadeUI/AllShade"));
        Assert.True(GameHost.RunUntil(() => !Shown("ShadeUI/AllShade")));
        Assert.Equal(2, Singleton<MainPlayer>.Instance.propsInBag.Count);

        // Item step 17 opens the property panel for the first bag item. The experience bar's
        // slider value matches its "25/300" label.
        Step("item", 17, 3);
        Assert.Equal("Lv.2", Label("ShadeUI/Property/Lv"));
        Assert.Equal("Thẻ giảm giá", Label("ShadeUI/Property/Name"));
        Assert.Equal("Mua đất được giảm giá", Label("ShadeUI/Property/Specification"));
        Assert.Equal("25/300", Label("ShadeUI/Property/ExpLine/Exp"));
        Assert.Equal(25f / 300f, GameObject.Find(Shade + "Property/ExpLine").GetComponent<UISlider>().value);
        Assert.Equal("quality2", GameObject.Find(Shade + "Property/Quality").GetComponent<UISprite>().spriteName);
        Assert.Equal("prop30002", GameObject.Find(Shade + "Property/Icon").GetComponent<UISprite>().spriteName);
        Assert.Equal("2", Label("ShadeUI/Property/EscapeProb"));
        // The escape chance shows the same on the mask's panel and on the item screen's attribute
        // panel.
        Assert.Equal("2", Label("PropUI/Attribute/EscapeProb"));

        // At the item's top level the bar is full and reads MAX.
        Singleton<UISystem>.Instance.ShadeUI.ShowProperty(Singleton<MainPlayer>.Instance.propsInBag[1]);
        Assert.Equal("MAX", Label("ShadeUI/Property/ExpLine/Exp"));
        Assert.Equal(1f, GameObject.Find(Shade + "Property/ExpLine").GetComponent<UISlider>().value);
        // The roll precision shown for the second item.
        Assert.Equal("9", Label("ShadeUI/Property/RollPrecision"));
    }

    [Fact]
    public void TheFullScreenMasksAndThePracticeMaskCloseOnATap()
    {
        SignIn();
        // Step -1 of send_flower shows a full-screen mask without being kept: slot 4 still holds 2
        // after the mask closes.
        Step("send_flower", 2, 4);
        Console("guide", Singleton<MainPlayer>.Instance.CharName, "send_flower", "-1");
        Assert.True(GameHost.RunUntil(() => Shown("ShadeUI/NewGiftGivingShade")));
        Assert.True(Player.Click(Shade + "AllShadeBtn"));
        Assert.False(Shown("ShadeUI/NewGiftGivingShade") || Shown("ShadeUI/AllShadeBtn"));
        Assert.Equal(2u, Schedule[4]);

        // The email and task mask closes the same way, through the full-screen button.
        Console("guide", Singleton<MainPlayer>.Instance.CharName, "email_task", "-1");
        Assert.True(GameHost.RunUntil(() => Shown("ShadeUI/EmailAndTaskShade")));
        Assert.True(Player.Click(Shade + "AllShadeBtn"));
        Assert.False(Shown("ShadeUI/EmailAndTaskShade") || Shown("ShadeUI/AllShadeBtn"));

        // A practice step on the practice screen opens it.
        Step("pve", 4, 9);
        Assert.True(Shown("PVEUI"));
        // The practice screen's level list cannot scroll while the practice guide is at step 4.
        UIScrollView levels = Singleton<UISystem>.Instance.PVEUI._ui.NewbieGuideDiffcultyScrollView;
        Assert.False(levels.enabled);
        // At step 6, tapping Newguid2tipsShade closes it and lets the level list scroll again.
        Step("pve", 6, 9);
        Assert.True(Player.Click(Shade + "Newguid2tipsShade"));
        Assert.False(Shown("ShadeUI/Newguid2tipsShade"));
        Assert.True(levels.enabled);
    }

    [Fact]
    public void TheTapReportsPracticeStepsUpToFiveUntilTheBaseRulesPassAndThenOnlyFive()
    {
        SignIn();
        Step("pve", 1, 9);
        // Slot 9 is overwritten to set up each case. At 0 the tap reports it and the server
        // answers with 1. At 6 the tap reports nothing.
        Schedule[9] = 0;
        Assert.Equal("GT_PVE:0", Tap());
        Assert.True(GameHost.RunUntil(() => Schedule[9] == 1));
        Schedule[9] = 6;
        Assert.Equal(string.Empty, Tap());

        // With the base rules level marked as passed, 0 is no longer reported, but 5 still is.
        Singleton<MainPlayer>.Instance.LevelGuide.Add((int) LevelGuideType.BASE_GAME_RULE);
        Schedule[9] = 0;
        Assert.Equal(string.Empty, Tap());
        Schedule[9] = 5;
        Assert.Equal("GT_PVE:5", Tap());
    }

    [Fact]
    public void TheTapReportsSkillStepsBelowFiveOnlyOnTheItemScreenAfterTheItemGuide()
    {
        SignIn();
        // Step 6 takes the practice guide past the steps a tap reports, so only item and skill
        // steps can show up here.
        Step("pve", 6, 9);
        // With the item guide at 18 but the hall in front, the tap reports nothing.
        Schedule[3] = 18;
        Assert.Equal(string.Empty, Tap());
        Player.Click(Panel + "HallUI/PropBtn");
        // With the item screen open, the skill guide's step 0 is reported and the server answers
        // with 1. Step 5 is no longer reported.
        Assert.Equal("GT_SKILL_INTENSIVE:0", Tap());
        Assert.True(GameHost.RunUntil(() => Schedule[8] == 1));
        Schedule[8] = 5;
        Assert.Equal(string.Empty, Tap());
    }

    [Fact]
    public void TheTapReportsItemStepsOneToSeventeenOrGoesToStrengthenAfterAStrengthenTip()
    {
        SignIn();
        Step("pve", 6, 9);
        // Before slot 3 is set, the tap reports nothing.
        Assert.Equal(string.Empty, Tap());
        Schedule[3] = 7;
        // Item step 7 is reported, and the server moves the slot to 8.
        Assert.Equal("GT_ITEM:7", Tap());
        Assert.True(GameHost.RunUntil(() => Schedule[3] == 8));

        // With IsToStrenth set and the item screen closed, the tap sends nothing. Instead it opens
        // the item screen on its strengthen page and leaves the flag set.
        Singleton<GameModule>.Instance.IsToStrenth = true;
        Singleton<UISystem>.Instance.CloseGameUI("PropUI");
        Assert.Equal(string.Empty, Tap());
        Assert.True(Shown("PropUI/Strengthen"));
        Assert.True(Singleton<GameModule>.Instance.IsToStrenth);
        // At 18 the item screen is open, so the skill guide's step goes too.
        Schedule[3] = 18;
        // Both steps go in one tap, the skill step first, and reporting item step 18 clears the
        // flag.
        Assert.Equal("GT_SKILL_INTENSIVE:0 GT_ITEM:18", Tap());
        Assert.False(Singleton<GameModule>.Instance.IsToStrenth);
    }

    [Fact]
    public void TheStrengthenTipOfALostMatchLeavesForTheItemScreensStrengthenPage()
    {
        SignIn();
        EnterMatch();
        // The tips are opened directly, and GoBtn leaves the match for the hall's strengthen page
        // with the flag set.
        Singleton<UISystem>.Instance.GameUI.ShowPropStrengthenTips();
        Assert.True(Player.Click(Game + "PropStrengthenTips/GoBtn"));
        Assert.Equal("HallState", _boot.StateMachine.CurrentState().Name);
        Assert.True(Shown("PropUI/Strengthen"));
        Assert.True(Singleton<GameModule>.Instance.IsToStrenth);
    }

    [Fact]
    public void OnlyTheDifficultyTheSingleGameMaskPointsAtReportsTheStep()
    {
        SignIn();
        Step("single_game", 3, 1);
        // Single2 is not the difficulty the mask points at: the tap sends no guide step, yet the
        // match still starts at difficulty 2.
        Assert.Equal(string.Empty, Tap(Panel + "ChooseGameTypeUI/SingleGameType/Single2"));
        Assert.True(GameHost.RunUntil(() => Singleton<GameModule>.Instance.isInGame));
        Assert.Equal(2u, Singleton<ChooseGameTypeModule>.Instance.MainGameDiffculty);
    }
}
