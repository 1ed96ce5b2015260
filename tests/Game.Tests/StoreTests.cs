/*
 * Exercises the store from the hall: each tab's items, buying with diamonds or beans, and buying
 * diamonds through an SDK payment against a server order. StoreModule keeps unclaimed order
 * numbers in PlayerPrefs under ordersKey, each followed by a slash. Kept numbers are resent with
 * an add-diamond request on entering the hall and deleted once the server answers. Server
 * balances, orders and recorded requests are read under the Sync lock, and SDK calls under a lock
 * on Sdk.Calls.
 */
using System.Linq;
using Assets.Script.Common.StateMachine;
using fogs.proto.msg;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class StoreTests
{
    private const string Panel = GameHost.Panel;
    private const string Store = Panel + "StoreUI/";

    [Fact]
    public void TheHallOpensTheStoreWhoseTabsShowTheirItemsAndItsBackButtonCloses()
    {
        GameHost.SignInToHall();
        Assert.True(Player.Click(Panel + "HallUI/StoreBtn"));

        // The diamond tab is the one shown when the store opens.
        Assert.Equal(new[] { "60 Ngọc", "300 Ngọc", "Thẻ Tháng" }, Items("DiamondUIGrid"));
        Player.Click(Store + "Tabs/HPTab");
        Assert.Equal(new[] { "5 TL", "30 TL" }, Items("HPUIGrid"));
        Player.Click(Store + "Tabs/GoldTab");
        Assert.Equal(new[] { "10000 Vàng", "60000 Vàng" }, Items("GoldUIGrid"));
        Player.Click(Store + "Tabs/SkillBookTab");
        Assert.Equal(new[] { "Sách kỹ năng", "Sách kỹ năng cao" }, Items("SkillBookUIGrid"));
        Player.Click(Store + "Tabs/beanTab");
        Assert.Equal(new[] { "Bùa chiêu tài", "Bùa chiêu hồn" }, Items("beanUIGrid"));

        Player.Click(Store + "BackBtn");
        Assert.Null(GameObject.Find(Panel + "StoreUI"));
        Assert.NotNull(GameObject.Find(Panel + "HallUI"));
    }

    [Fact]
    public void BuyingWithDiamondsSucceedsAndShowsTheNewBalance()
    {
        GameHost.SignInToHall();
        lock (GameHost.Servers.Sync)
        {
            // Sets the account's diamonds on the server to 100 through its balance command, and
            // the hall label follows once the client hears of it.
            GameHost.Servers.Commands["balance"](new[] { "balance", Account().Name, "100" });
        }
        Assert.True(GameHost.RunUntil(() => HallDiamonds() == "100"));

        Player.Click(Panel + "HallUI/StoreBtn");
        Player.Click(Store + "Tabs/GoldTab");
        // The gold tab's first item, 10000 gold, costs 10 diamonds, as the drop from 100 to 90
        // shows.
        Player.Click(Store + "Draggable/GoldUIGrid/StoreItem(Clone)");
        Assert.Equal("Mua 10000 Vàng?", Label(Panel + "MessageBoxUI/Content"));
        Player.Click(Panel + "MessageBoxUI/ConfirmBtn");

        Assert.True(GameHost.RunUntil(() => Hint() == "Thành công"));
        Assert.Equal("90", HallDiamonds());
        Assert.Equal(90, Singleton<MainPlayer>.Instance.DiamondNumber);
        Assert.Equal("10000", Label(Panel + "HallUI/Gold"));
    }

    [Fact]
    public void TooFewBeansOnTheServerShowsItsErrorThenFailure()
    {
        GameHost.SignInToHall();
        // The player's count is behind the server's, which holds no beans.
        Singleton<MainPlayer>.Instance.ChipsNumber = 80;

        Player.Click(Panel + "HallUI/StoreBtn");
        Player.Click(Store + "Tabs/beanTab");
        Player.Click(Store + "Draggable/beanUIGrid/StoreItem(Clone)");
        Player.Click(Panel + "MessageBoxUI/ConfirmBtn");

        // The server's bean-shortage hint comes first, then the general failure hint.
        Assert.True(GameHost.RunUntil(() => Hint() == "Thiếu Đậu"));
        Assert.True(GameHost.RunUntil(() => Hint() == "Thất bại"));
    }

    [Fact]
    public void BuyingDiamondsGetsAnOrderAndStartsThePayWhichLeftUnpaidGrantsNothing()
    {
        GameHost.SignInToHall();
        Player.Click(Panel + "HallUI/StoreBtn");
        Player.Click(Store + "Draggable/DiamondUIGrid/StoreItem(Clone)");
        Player.Click(Panel + "MessageBoxUI/ConfirmBtn");

        // Confirming makes the server create an order and the client call the SDK's startPay.
        Assert.True(GameHost.RunUntil(() => PayCall() != null));
        string order;
        lock (GameHost.Servers.Sync)
        {
            order = GameHost.Servers.Orders.Keys.Single();
        }
        // The pay call carries the server's single order number and the name of the first diamond
        // offer.
        Assert.Equal(new[] { "startPay", "1", order, "1", "60 Ngọc", "1" }, PayCall());
        GameHost.Run(0.5f);
        // Paid is not set, so half a second on there is no add-diamond request and no kept order
        // number.
        Assert.Empty(AddDiamondRequests());
        Assert.Equal(string.Empty, PlayerPrefs.GetString("ordersKey"));
    }

    [Fact]
    public void APaidOrderGrantsTheMonthCardOrMarksTheRechargeAndIsClaimedThenCleared()
    {
        GameHost.SignInToHall();
        // With Paid set the payment completes, so the client claims each order with an add-diamond
        // request.
        Sdk.Paid = true;
        // A recharge record for id 1 at zero times, so the claim can be seen raising it to 1.
        Singleton<MainPlayer>.Instance.RechargeInfos[1] = new RechargeInfo { id = 1, times = 0 };
        Player.Click(Panel + "HallUI/StoreBtn");
        StoreUIControl store = Singleton<UISystem>.Instance.StoreUI;

        // Index 2 is the third diamond offer, the month card, and index 0 below is the 60-diamond
        // offer.
        store.BuyItem(store.DiamonditemObjList[2]);
        Player.Click(Panel + "MessageBoxUI/ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => AddDiamondRequests().Length == 1));
        Assert.Equal(1, Singleton<MainPlayer>.Instance.myMonthCard.possess);

        store.BuyItem(store.DiamonditemObjList[0]);
        Player.Click(Panel + "MessageBoxUI/ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => AddDiamondRequests().Length == 2));
        Assert.Equal(1u, Singleton<MainPlayer>.Instance.RechargeInfos[1].times);
        lock (GameHost.Servers.Sync)
        {
            // Claimed orders leave the server's list and, after the client handles the answers,
            // leave ordersKey too.
            Assert.Empty(GameHost.Servers.Orders);
        }
        GameHost.Run(0.2f);
        Assert.Equal(string.Empty, PlayerPrefs.GetString("ordersKey"));
    }

    [Fact]
    public void EnteringTheHallResendsAKeptOrderAndItsAnswerClearsIt()
    {
        Boot boot = GameHost.SignInToHall();
        // Keeps an order number as an unclaimed pay would, then enters the hall state again to
        // have it resent.
        Singleton<StoreModule>.Instance.SavePlayerOrdersNum("left-1");

        boot.StateMachine.ChangeState(HallState.StateName);

        Assert.True(GameHost.RunUntil(() => AddDiamondRequests().Contains("left-1")));
        Assert.True(GameHost.RunUntil(() => PlayerPrefs.GetString("ordersKey") == string.Empty));
    }

    [Fact]
    public void OrderNumbersAreKeptInPlayerPrefsAndDeletedByNumber()
    {
        GameHost.Start();
        StoreModule store = Singleton<StoreModule>.Instance;

        store.SavePlayerOrdersNum("a");
        store.SavePlayerOrdersNum("b");
        store.SavePlayerOrdersNum("a");
        // Each save appends the number and a slash, duplicates included: a, b, a gives a/b/a/.
        Assert.Equal("a/b/a/", store.GetPlayerOrdersNum());
        store.DelOrdersNum("a");
        // Deleting a removes every a entry, leaving b/.
        Assert.Equal("b/", PlayerPrefs.GetString("ordersKey"));
        store.DelOrdersNum("b");
        // Deleting the last number leaves an empty string.
        Assert.Equal(string.Empty, store.GetPlayerOrdersNum());
    }

    private static string[] Items(string grid)
    {
        Transform t = GameObject.Find(Store + "Draggable/" + grid).transform;
        // Reads each grid child's Number label in child order, the order in which the tab lists
        // its items.
        return Enumerable.Range(0, t.childCount).Select(i => t.GetChild(i).FindChild("Number").GetComponent<UILabel>().text).ToArray();
    }

    private static string Label(string path)
    {
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }

    private static string HallDiamonds()
    {
        return Label(Panel + "HallUI/Diamond");
    }

    private static string Hint()
    {
        GameObject hint = GameObject.Find(Panel + "HintUI/Label");
        return hint == null ? null : hint.GetComponent<UILabel>().text;
    }

    private static ServerStandIn.Account Account()
    {
        lock (GameHost.Servers.Sync)
        {
            return GameHost.Servers.Accounts.Values.Single(a => a.AccId == Singleton<MainPlayer>.Instance.AccountID);
        }
    }

    private static string[] PayCall()
    {
        lock (Sdk.Calls)
        {
            // The latest startPay call, or null before there has been one.
            return Sdk.Calls.LastOrDefault(c => c[0] == "startPay");
        }
    }

    private static string[] AddDiamondRequests()
    {
        lock (GameHost.Servers.Sync)
        {
            // The uuid of each add-diamond request, which is the order number being claimed.
            return GameHost.Servers.Requests.Where(r => r.Cmd == (uint) Protocol.PLAYER_ADDDIAMOND_REQ).Select(r => ((PlayerAddDiamondReq) r.Msg).uuid).ToArray();
        }
    }
}
