using System.Linq;
using Assets.Script.Common.StateMachine;
using fogs.proto.msg;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class MatchTests
{
    private const string Game = GameHost.Panel + "GameUI/";
    // A computer player of the match, with no account.
    private const uint Bot = 1;
    private static Boot _boot;

    private static uint SignIn()
    {
        _boot = GameHost.SignInToHall();
        return Singleton<MainPlayer>.Instance.AccountID;
    }

    /// <summary>
    /// Joins the game server and enters a match on map 1 with these players, as EnterGameResp sets
    /// GameModule from what the game server tells of each.
    /// </summary>
    private static void EnterMatch(params uint[] players)
    {
        Singleton<NetWorkModule>.Instance.GameNetWork.ConnectToServer("127.0.0.1", GameHost.Servers.GamePort);
        Assert.True(GameHost.RunUntil(() =>
        {
            lock (GameHost.Servers.Sync)
            {
                return GameHost.Servers.Connections.Exists(c => c.Server == ServerStandIn.Game);
            }
        }));
        GameModule game = Singleton<GameModule>.Instance;
        game.CurrentMapID = 1;
        game.GamePlayersData.Clear();
        lock (GameHost.Servers.Sync)
        {
            game.GamePlayersData.AddRange(players.Select(GameHost.Servers.GamePlayer));
        }
        _boot.StateMachine.ChangeState(GameState.StateName);
    }

    private static uint EnterMatch()
    {
        uint me = SignIn();
        EnterMatch(me);
        return me;
    }

    private static void Prompt(string words, string panel)
    {
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Requests.Clear();
            GameHost.Servers.Commands["prompt"](("prompt " + words).Split(' '));
        }
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Game + panel) != null), panel);
    }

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
                sent = GameHost.Servers.Requests.Select(r => r.Msg).OfType<T>().ToArray();
            }
            return sent.Length > 0;
        }), typeof(T).Name);
        return sent;
    }

    private static string Text(string path)
    {
        return GameObject.Find(Game + path).GetComponent<UILabel>().text;
    }

    private static bool Shown(string path)
    {
        return GameObject.Find(Game + path) != null;
    }

    private static UIToggle Toggle(string name)
    {
        return GameObject.Find(Game + "BuyCityTips/" + name).GetComponent<UIToggle>();
    }

    private static GamePlayerData Data(uint player)
    {
        return Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(player).GamePlayerData;
    }

    private static T Action<T>(int ceil) where T : CeilAction
    {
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
        Assert.Equal("125.000", Text("BuyCityTips/Building2/Price"));
        Assert.Equal("125.000", Text("BuyCityTips/TotlePrice"));
        Assert.Equal("93.750", Text("BuyCityTips/BuyPrice"));
        Assert.Equal("31.250", Text("BuyCityTips/DiscountPrice"));
        Assert.Equal("18.750", Text("BuyCityTips/RoadToll"));

        Click("BuyCityTips/SureBtn");
        Assert.Equal(new[] { 4 }, Sent<BuyLand>().Select(b => b.land_id));
        CityAction city = Action<CityAction>(4);
        Assert.True(GameHost.RunUntil(() => city.OwnerId == me && Data(me).GetCash() == 2000000 - 93750));
        Assert.Equal(new[] { 0, 1 }, city.Builds);
        Assert.False(Shown("BuyCityTips"));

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

        Player.Click(Game + "BuyCityTips/Building1");
        Player.Click(Game + "BuyCityTips/Occupy");
        Assert.True(Toggle("Occupy").value);
        Assert.Equal("62.500", Text("BuyCityTips/TotlePrice"));
        Assert.Equal("50.000", Text("BuyCityTips/BuyPrice"));
        Assert.Equal("12.499", Text("BuyCityTips/DiscountPrice"));
        Assert.Equal("6.250", Text("BuyCityTips/RoadToll"));
    }
}
