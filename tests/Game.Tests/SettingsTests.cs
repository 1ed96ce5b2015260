/*
 * Drives the personal info and system settings screens with simulated typing and clicks after a
 * sign-in to the hall. Each test checks both the on-screen labels and the MainPlayer singleton
 * against what the server object in GameHost.Servers accepts or refuses. Server-side data such as
 * accounts, the name-change cost and the feedback count is arranged under the Sync lock before
 * acting. Responses arrive asynchronously, so assertions wait with RunUntil on the hint label, the
 * message box or hall labels found by scene path.
 */
using System.IO;
using System.Linq;
using fogs.proto.msg;
using ProtoBuf;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class SettingsTests
{
    /// <summary>
    /// Scene path prefix for every object looked up; the two other constants extend it to the
    /// settings screens.
    /// </summary>
    private const string Panel = GameHost.Panel;
    private const string Info = Panel + "PersonalInfoSettingUI/";
    private const string Feedback = Panel + "SystemSettingsUI/FeedBack/";

    [Fact]
    public void ChangingNameAndSignatureClosesTheScreenAndShowsThemInTheHall()
    {
        GameHost.SignInToHall();
        Player.Click(Panel + "HallUI/HeadBtn");
        Player.Click(Panel + "HallUI/InfoDetails/EditInfoBtn");
        Assert.Equal(Singleton<MainPlayer>.Instance.CharName, GameObject.Find(Info + "Name/Input").GetComponent<UIInput>().value);

        Player.Type(Info + "Name/Input", "Tân");
        Player.Type(Info + "Signature/Input", "Xin chào");
        Player.Click(Info + "ConfirmBtn");

        // The RunUntil result is asserted, so a response that never comes fails the test.
        Assert.True(GameHost.RunUntil(() => Hint() == "Thành công"));
        // A successful change closes the screen, so Find no longer returns it.
        Assert.Null(GameObject.Find(Panel + "PersonalInfoSettingUI"));
        Assert.Equal("Tân", Singleton<MainPlayer>.Instance.CharName);
        Assert.Equal("Xin chào", Singleton<MainPlayer>.Instance.signature);
        Assert.Equal("Tân", Label(Panel + "HallUI/PlayerName"));
        Assert.Equal("Xin chào", Label(Panel + "HallUI/InfoDetails/Signature"));
    }

    [Fact]
    public void ANameTooLongOrTakenIsRefusedWithItsHint()
    {
        GameHost.SignInToHall();
        string name = Singleton<MainPlayer>.Instance.CharName;
        lock (GameHost.Servers.Sync)
        {
            // A second account whose character already holds the name tried below, so that name is
            // refused as taken.
            GameHost.Servers.Accounts["other"] = new ServerStandIn.Account { AccId = 1, Name = "other", Character = new CharInfo { charname = "Taken" } };
        }
        Singleton<UISystem>.Instance.ShowGameUI("PersonalInfoSettingUI");

        // Twelve characters, one over the 11-character limit named in the hint.
        Player.Type(Info + "Name/Input", "ABCDEFGHIJKL");
        Player.Click(Info + "ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => Hint() == "Hãy đặt tên tối đa dài 11 ký tự"));
        Player.Type(Info + "Name/Input", "Taken");
        Player.Click(Info + "ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => Hint() == "Tên không hợp lệ"));

        // Both refusals leave the screen open and the player's name unchanged.
        Assert.NotNull(GameObject.Find(Panel + "PersonalInfoSettingUI"));
        Assert.Equal(name, Singleton<MainPlayer>.Instance.CharName);
    }

    [Fact]
    public void TooFewDiamondsForTheChangeOffersTheStoresDiamondTab()
    {
        GameHost.SignInToHall();
        // Raising the server's name-change cost makes the change unaffordable, which brings up the
        // message box instead of a hint.
        GameHost.Servers.NameChangeDiamonds = 50;
        // The store is opened on another tab first, so that the confirm button's switch to the
        // diamond tab can be seen.
        Singleton<UISystem>.Instance.StoreUI.OpenStoreUIOfType(STOREITEMTYPE.Bean);
        Singleton<UISystem>.Instance.ShowGameUI("PersonalInfoSettingUI");

        Player.Type(Info + "Name/Input", "Tân");
        Player.Click(Info + "ConfirmBtn");
        Assert.True(GameHost.RunUntil(() => GameObject.Find(Panel + "MessageBoxUI") != null));
        Assert.Equal("Thiếu Ngọc!", Label(Panel + "MessageBoxUI/Content"));
        Player.Click(Panel + "MessageBoxUI/ConfirmBtn");

        Assert.True(GameObject.Find(Panel + "StoreUI/Tabs/DiamondTab").GetComponent<UIToggle>().value);
        // Three children, one for each diamond offer the store lists.
        Assert.Equal(3, GameObject.Find(Panel + "StoreUI/Draggable/DiamondUIGrid").transform.childCount);
    }

    [Fact]
    public void FeedbackIsSentWhileTheCountLastsAndTheResponseSetsTheCountShown()
    {
        GameHost.SignInToHall();
        // The count a sign-in with one feedback left would carry.
        lock (GameHost.Servers.Sync)
        {
            GameHost.Servers.Commands["feedback"](new[] { "feedback", AccountName(), "1" });
        }
        // The client's own count is set to match the server's single remaining feedback.
        Singleton<MainPlayer>.Instance.FeedBackCount = 1;
        Player.Click(Panel + "HallUI/SettingBtn");

        Player.Type(Feedback + "Input", "Trò chơi hay");
        Player.Click(Feedback + "SendBtn");
        Assert.True(GameHost.RunUntil(() => Hint() == "Thành công"));
        // The count shown comes from the response: 1 left minus the one just sent gives 0 of 5.
        Assert.Equal("Còn 0/5", Label(Feedback + "Times"));

        // With the count at 0 the second send is refused without reaching the server, so the
        // server holds one feedback and one request.
        Player.Click(Feedback + "SendBtn");
        Assert.True(GameHost.RunUntil(() => Hint() == "Hết thời gian phản hồi"));
        lock (GameHost.Servers.Sync)
        {
            Assert.Equal(new[] { "Trò chơi hay" }, GameHost.Servers.Feedbacks.Select(f => f.content));
            Assert.Single(GameHost.Servers.Requests, r => r.Cmd == (uint) Protocol.SUGGESTION_FEEDBACK_REQUEST);
        }
    }

    [Fact]
    public void ChangeResultsOtherThanTheFourKnownAreIgnored()
    {
        GameHost.SignInToHall();
        // The sign-in hint has to clear first, or a null hint later would prove nothing.
        Assert.True(GameHost.RunUntil(() => Hint() == null));
        string name = Singleton<MainPlayer>.Instance.CharName;
        Singleton<UISystem>.Instance.ShowGameUI("PersonalInfoSettingUI");

        MemoryStream body = new MemoryStream();
        // A result code outside the four the change handler knows, sent straight to the network
        // handler without involving the server.
        Serializer.Serialize(body, new ChargeCharInfoDataResp { result = (uint) PRO_ERR.PRO_CHAR_INFO_CHANGETIMESEXADUS, char_name = "Tân" });
        body.Position = 0;
        // Offset 0 and the stream length hand the handler the whole serialized body.
        Singleton<SettingMoudle>.Instance.Settingnetwork.OnChargeCharInfoDataResp((uint) Protocol.CHARGE_INFO_DATA_RESP, body, 0, (uint) body.Length);
        // Gives the UI time to react before checking that nothing changed.
        GameHost.Run(0.2f);

        Assert.Null(Hint());
        Assert.Null(GameObject.Find(Panel + "MessageBoxUI"));
        Assert.NotNull(GameObject.Find(Panel + "PersonalInfoSettingUI"));
        Assert.Equal(name, Singleton<MainPlayer>.Instance.CharName);
    }

    private static string Label(string path)
    {
        return GameObject.Find(path).GetComponent<UILabel>().text;
    }

    private static string Hint()
    {
        GameObject hint = GameObject.Find(Panel + "HintUI/Label");
        // Null when no hint is on screen, so tests can wait for a hint to appear or to clear.
        return hint == null ? null : hint.GetComponent<UILabel>().text;
    }

    private static string AccountName()
    {
        // Single throws unless exactly one server account has the signed-in player's id.
        return GameHost.Servers.Accounts.Values.Single(a => a.AccId == Singleton<MainPlayer>.Instance.AccountID).Name;
    }
}
