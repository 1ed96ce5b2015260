/*
 * Drives the outfit and friends screens through the UI. Each test signs a fresh player into the
 * hall and seeds the server's accounts under the Servers.Sync lock. It then clicks UI paths and
 * checks labels, sprites, the model's worn avatars and the modules' lists. OpenOutfits is the
 * shared entry for the three outfit tests: it tells the server of the outfits first and only then
 * clicks into the outfit screen. Character adds the extra accounts for the friends test and
 * returns each account ID, which also names that player's item in the friends grids.
 */
using System;
using System.Linq;
using fogs.proto.msg;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class BagTests
{
    /// <summary>
    /// Root of the outfit screen. Chest reaches the owned grid's items and Shop the buy grid's
    /// items. Their children are named 1, 2, 3 and so on, so a slot is addressed as Chest + "5".
    /// </summary>
    private const string Fashion = GameHost.Panel + "FashionUI/";
    private const string Chest = Fashion + "FashionClothingPanel/MyChestItems/UIGrid/items";
    private const string Shop = Fashion + "FashionBuyPanel/OtherBagItems/UIGrid/items";

    /// <summary>
    /// Signs in, tells the servers of the outfits ("AVATARID HOURS HOURSLEFT [TYPE MONEY DISCOUNT]")
    /// and opens the outfit screen from the hall until its owned slots are there.
    /// </summary>
    private static ServerStandIn.Account OpenOutfits(params string[] outfits)
    {
        // Signing in starts a new server object, so the Single below finds only the account this
        // sign-in made.
        GameHost.SignInToHall();
        ServerStandIn.Account account;
        // Server threads also touch the accounts, so both the lookup and the outfit commands run
        // under the Sync lock.
        lock (GameHost.Servers.Sync)
        {
            account = GameHost.Servers.Accounts.Values.Single();
            foreach (string outfit in outfits)
            {
                // The whole command is split on spaces, so each field of an outfit becomes its own
                // argument, e.g. outfit NAME 3001 24 24.
                GameHost.Servers.Commands["outfit"](("outfit " + account.Name + " " + outfit).Split(' '));
            }
        }
        Assert.True(Player.Click(GameHost.Panel + "HallUI/FashionBtn"));
        // Slot 1's icon appearing shows the owned grid is filled; a further 0.1 s of frames runs
        // before the test reads it.
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Chest + "1/PropIcon") != null));
        GameHost.Run(0.1f);
        return account;
    }

    /// <summary>
    /// Returns false both for a missing object and for one that exists but is inactive.
    /// </summary>
    private static bool Shown(string path)
    {
        GameObject go = GameObject.Find(path);
        return go != null && go.activeInHierarchy;
    }

    private static string Text(string path)
    {
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }

    private static bool Wears(int avatarID)
    {
        return MonoSingleton<Boot>.Instance.NativeUserControl.AvaManager.WornAvatars.Any(a => a.ID == avatarID);
    }

    [Fact]
    public void OwnedOutfitsFillLinesOfFourAndAClickTriesOnOrTakesOff()
    {
        // An outfit with 0 hours gets the unlimited label. One with 24 hours and 24 left gets the
        // one-day label, as slots 3 and 5 show.
        OpenOutfits("111111 0 0", "222222 0 0", "3001 24 24");

        // Creation's head and clothes, then the three told: five outfits, two lines of four.
        Assert.Equal(5, Singleton<MyChestModule>.Instance.ChestAvatarsList.Count);
        Assert.True(Shown(Chest + "5/PropIcon"));
        Assert.Equal("1 ngày", Text(Chest + "5/Label"));
        Assert.Equal("Vĩnh viễn", Text(Chest + "3/Label"));
        // Five items pad out to two lines of four: slot 8 exists with its icon and label hidden,
        // and no slot 9 is made.
        Assert.True(GameObject.Find(Chest + "8") != null && !Shown(Chest + "8/PropIcon") && !Shown(Chest + "8/Label"));
        Assert.Null(GameObject.Find(Chest + "9"));
        Assert.True(Shown(Chest + "1/choose"));

        // The default hair takes the worn head's place, on the model and in the try-on list.
        Player.Click(Chest + "3");
        Assert.True(Wears(111111));
        Assert.True(Shown(Chest + "3/choose") && !Shown(Chest + "1/choose"));
        Assert.Contains(Singleton<MyChestModule>.Instance.EquipOnList, a => a.AvatarID == 111111);

        // An accessory goes on, and a second click takes it off again.
        Player.Click(Chest + "5");
        Assert.True(Wears(3001) && Shown(Chest + "5/choose"));
        Assert.Equal("acc_glasses", GameObject.Find(Fashion + "FashionClothingPanel/PartIcons/11").GetComponent<UITexture>().mainTexture.name);
        Assert.Equal("13", Text(Fashion + "FashionClothingPanel/Charm"));
        Player.Click(Chest + "5");
        Assert.False(Wears(3001) || Shown(Chest + "5/choose"));
        Assert.DoesNotContain(Singleton<MyChestModule>.Instance.EquipOnList, a => a.AvatarID == 3001);
        Assert.Null(GameObject.Find(Fashion + "FashionClothingPanel/PartIcons/11").GetComponent<UITexture>().mainTexture);
    }

    [Fact]
    public void ExpiredOutfitAsksItsPriceAndRenewsOnlyFromEnoughBalance()
    {
        // The fields are avatar 3001, 24 hours and 0 left, so it is expired; then type 1, money
        // 100 and discount 80. The price asked is 80.
        ServerStandIn.Account account = OpenOutfits("3001 24 0 1 100 80");
        Assert.True(Shown(Chest + "3/OutDateBtn") && !Shown(Chest + "3/Label"));

        // Too little gold here: the shortage hint, and nothing is asked of the server.
        Player.Click(Chest + "3");
        Assert.Equal("Tiêu 80 Vàng dùng tiếp?", Text(GameHost.Panel + "MessageTwochooseUI/Content"));
        Player.Click(GameHost.Panel + "MessageTwochooseUI/ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => GameHost.Screen().Contains("Thiếu Vàng!")));
        lock (GameHost.Servers.Sync)
        {
            // The shortage was caught on the client, so no renew request reached the server.
            Assert.DoesNotContain(GameHost.Servers.Requests, r => r.Cmd == (uint) Protocol.CONTINUE_BUY_AVATAR_REQ);
        }

        // Enough as the client sees it but not as the server keeps it: refused.
        Singleton<MainPlayer>.Instance.GoldNumber = 100;
        Player.Click(Chest + "3");
        Player.Click(GameHost.Panel + "MessageTwochooseUI/ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => GameHost.Screen().Contains("Thất bại")));
        Assert.True(Shown(Chest + "3/OutDateBtn"));

        lock (GameHost.Servers.Sync)
        {
            // The server's gold is raised too, under the lock its threads share, so the third try
            // goes through.
            account.Character.gold = 100;
        }
        Player.Click(Chest + "3");
        Player.Click(GameHost.Panel + "MessageTwochooseUI/ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => GameHost.Screen().Contains("Thành công")));
        // 100 gold less the price of 80 leaves 20, on the client here and on the server below.
        Assert.Equal(20, Singleton<MainPlayer>.Instance.GoldNumber);
        Assert.False(Shown(Chest + "3/OutDateBtn"));
        // Renewal restores the full 24 hours, shown as the one-day label again.
        Assert.Equal("1 ngày", Text(Chest + "3/Label"));
        lock (GameHost.Servers.Sync)
        {
            Assert.Equal(20, account.Character.gold);
        }
    }

    [Fact]
    public void ShopSlotsShowTheirPriceAndAClickPutsOneOutfitAPartOnTheBuyList()
    {
        OpenOutfits();
        FashionModule fashion = Singleton<FashionModule>.Instance;
        // With no outfits told, the buy grid shows its own prices: slot 2 costs 16 in diamonds for
        // 30 days and carries a discount mark.
        Assert.Equal("16", Text(Shop + "2/pay/Money"));
        Assert.Equal("diamond", GameObject.Find(Shop + "2/pay/form").GetComponent<UISprite>().spriteName);
        Assert.Equal("30ngày", Text(Shop + "2/Label"));
        Assert.True(Shown(Shop + "2/Discount") && !Shown(Shop + "1/Discount"));
        Assert.True(Shown(Shop + "1/newproduct") && !Shown(Shop + "2/newproduct"));

        Player.Click(Shop + "2");
        Assert.True(Shown(Shop + "2/choose") && Wears(3002));
        Assert.Equal(new[] { 3002 }, fashion.NeedBuyAvatarID);
        Assert.Equal("16", Text(Fashion + "FashionBuyPanel/AllMoney/Diamond"));

        // A second hat takes the first one's place on the buy list and on the model.
        Player.Click(Shop + "7");
        // Slots 2 and 7 are both hats. Clicking 7 replaces 3002 in the list and on the model, so
        // the total is 7's price of 40, not 16 + 40.
        Assert.Equal(new[] { 3007 }, fashion.NeedBuyAvatarID);
        Assert.True(!Shown(Shop + "2/choose") && Shown(Shop + "7/choose"));
        Assert.True(Wears(3007) && !Wears(3002));
        Assert.Equal("40", Text(Fashion + "FashionBuyPanel/AllMoney/Diamond"));

        // A second click on the chosen slot empties the list, takes the hat off and drops the
        // total to 0.
        Player.Click(Shop + "7");
        Assert.Empty(fashion.NeedBuyAvatar);
        Assert.False(Wears(3007) || Shown(Shop + "7/choose"));
        Assert.Equal("0", Text(Fashion + "FashionBuyPanel/AllMoney/Diamond"));
    }

    [Fact]
    public void FriendsScreenOffersPlayersSortsThemBySexSearchesAndAddsOneToMyFriends()
    {
        const string Friends = GameHost.Panel + "FriendUI/FriendUI/";
        GameHost.SignInToHall();
        uint minh, lan;
        // Accounts are added under the servers' lock; the returned IDs are also their item names
        // in the grids.
        lock (GameHost.Servers.Sync)
        {
            minh = Character("minh", 1);
            lan = Character("lan", 0);
        }
        // Lists a grid's child names in order, joined by spaces, so an order check is one string
        // compare.
        Func<UIGrid, string> list = grid => string.Join(" ", Enumerable.Range(0, grid.transform.childCount).Select(i => grid.transform.GetChild(i).name));
        Assert.True(Player.Click(GameHost.Panel + "HallUI/FriendBtn"));
        FriendUI ui = Singleton<UISystem>.Instance.FriendUI._ui;
        // By default the gender 0 character is listed before the gender 1 one.
        Assert.True(GameHost.RunUntil(() => list(ui.addFriendUIGrid) == lan + " " + minh));

        // The sex toggle puts the gender 1 character first and turns the sort icon to iconBoy.
        Player.Click(Friends + "Button/ChangeSex");
        GameHost.Run(0.1f);
        Assert.Equal(minh + " " + lan, list(ui.addFriendUIGrid));
        Assert.Equal("iconBoy", ui.sortBySexSprite.spriteName);
        Player.Type(Friends + "Search/Input", "la");
        Player.Click(Friends + "Search/search");
        Assert.True(GameHost.RunUntil(() => list(ui.addFriendUIGrid) == lan.ToString()));
        // The add button sits under the Girl branch, keyed by account ID. The add is done once the
        // player's friend list holds one entry.
        Assert.True(Player.Click(Friends + "Items/AddFriendItem/Stretch/Girl/" + lan + "/AddBtn"));
        Assert.True(GameHost.RunUntil(() => Singleton<MainPlayer>.Instance.MyFriends.Count == 1));

        Player.Click(Friends + "Toggle/MyFriend");
        GameHost.Run(0.1f);
        Assert.Equal(lan.ToString(), list(ui.myFriendUIGrid));
        Assert.Equal("lan", Text(Friends + "Items/FriendItem/Stretch/Girl/" + lan + "/Name"));
    }

    /// <summary>
    /// An account of the servers with a character of that name and gender (0 female).
    /// </summary>
    internal static uint Character(string name, uint gender)
    {
        // The character is set by hand with the account's ID, the name and the gender, and that ID
        // is returned.
        ServerStandIn.Account account = GameHost.Servers.NewAccount(name, null);
        account.Character = new CharInfo { accid = account.AccId, charname = name, gender = gender };
        return account.AccId;
    }
}
