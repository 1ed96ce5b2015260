/*
 * Covers the file and device side of the game: the asset update, the activity notices and their
 * pictures, photo upload and the photo cache, and the location lookup. It also covers crash-report
 * identity, the iPhone bridge and the hall's HP hearts. A test that needs server files before the
 * game starts writes them into GameHost.HttpFolder, which the next start serves. A test that
 * starts first writes into Http.Folder, the folder being served now. Gets counts the GET lines the
 * HTTP side recorded, so a test can tell a server fetch from a local copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Assets.Script.Common.StateMachine;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class FilesTests
{
    private const string Panel = GameHost.Panel;

    /// <summary>
    /// Builds a short header in which width and height are each cast to one byte, so only 0 to 255
    /// fit. Tests read the width back from the loaded texture, e.g. Png(48, 24) loads 48 wide.
    /// </summary>
    private static byte[] Png(int width, int height)
    {
        byte[] png = { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R',
            0, 0, 0, (byte)width, 0, 0, 0, (byte)height };
        return png;
    }

    private static void Write(string path, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
    }

    /// <summary>
    /// The HTTP side appends from its own threads, so counting is done under a lock on the list.
    /// Any line that begins with GET and the path counts.
    /// </summary>
    private static int Gets(string path)
    {
        lock (GameHost.Http.Requests)
        {
            return GameHost.Http.Requests.Count(r => r.StartsWith("GET " + path));
        }
    }

    private static bool InState(Boot boot, string name)
    {
        return boot.StateMachine.CurrentState().Name == name;
    }

    [Fact]
    public void AssetUpdateFetchesMissingAndChangedFilesDeletesUnlistedOnesThenOpensTheLogo()
    {
        Boot boot = GameHost.Start();
        // Server files go into the folder being served now, and local ones into the phone's
        // persistent data.
        string server = Path.Combine(GameHost.Http.Folder, "assetbundle_a", "Android");
        string local = Path.Combine(Application.persistentDataPath, "assetbundle_a", "Android");
        Write(Path.Combine(server, "ui", "hall.bytes"), "hall v2");
        Write(Path.Combine(server, "store.bytes"), "store v1");
        Write(Path.Combine(server, "same.bytes"), "same");
        Write(Path.Combine(local, "store.bytes"), "store v0");
        Write(Path.Combine(local, "same.bytes"), "same");
        Write(Path.Combine(local, "old.bytes"), "old");
        List<float> progress = new List<float>();
        MonoSingleton<UpdateVersionManager>.Instance.UpdateResValue = value => progress.Add((float)value);

        boot.StateMachine.ChangeState(CheckUpdateState.StateName);
        Assert.True(GameHost.RunUntil(() => InState(boot, LogoState.StateName)));

        Assert.Equal("hall v2", File.ReadAllText(Path.Combine(local, "ui", "hall.bytes")));
        Assert.Equal("store v1", File.ReadAllText(Path.Combine(local, "store.bytes")));
        Assert.False(File.Exists(Path.Combine(local, "old.bytes")));
        // same.bytes matches on both sides and is never fetched. old.bytes, which the server
        // lacks, is deleted.
        Assert.Equal(0, Gets("/assetbundle_a/Android/same.bytes"));
        // Exactly two progress values are reported, 0 then 0.5, and hall and store are the two
        // fetched files.
        Assert.Equal(new[] { 0f, 0.5f }, progress);
    }

    [Fact]
    public void AssetUpdateRefusesAListedPathOutsideItsFolder()
    {
        Boot boot = GameHost.Start();
        string server = Path.Combine(GameHost.Http.Folder, "assetbundle_a", "Android");
        // The list names one item whose path climbs two folders up and one that stays inside the
        // folder.
        Write(Path.Combine(server, "Android_MELREZAAssetsList.xml"), "<Items Version=\"1\">"
            + "<Item Name=\"escape\" Path=\"../../escape.bytes\" MD5=\"x\"/><Item Name=\"ok\" Path=\"ok.bytes\" MD5=\"x\"/></Items>");
        Write(Path.Combine(GameHost.Http.Folder, "escape.bytes"), "outside");
        Write(Path.Combine(server, "ok.bytes"), "inside");

        boot.StateMachine.ChangeState(CheckUpdateState.StateName);
        Assert.True(GameHost.RunUntil(() => InState(boot, LogoState.StateName)));

        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "assetbundle_a", "Android", "ok.bytes")));
        // The inside item is written and the outside one is not, yet the update still reaches the
        // logo.
        Assert.False(File.Exists(Path.Combine(Application.persistentDataPath, "escape.bytes")));
    }

    [Fact]
    public void AssetUpdateStopsAtANewGameVersionAndRetriesABrokenOrUnreachableList()
    {
        Boot boot = GameHost.Start();
        string list = Path.Combine(GameHost.Http.Folder, "assetbundle_a", "Android", "Android_MELREZAAssetsList.xml");
        // An unclosed root element makes the list unreadable, which brings up the CHECKVERSIONLOSE
        // box.
        Write(list, "<Items Version=\"1\">");
        boot.StateMachine.ChangeState(CheckUpdateState.StateName);
        GameHost.Run(0.5f);
        Assert.Contains("label=\"" + ConstString.CHECKVERSIONLOSE + "\"", GameHost.Screen());

        // A higher version with a download link keeps the game in CheckUpdateState under the
        // CHECKVERSIONTITLE box.
        Write(list, "<Items Version=\"5\" VersionDownLoadUrl=\"http://127.0.0.1/game\"></Items>");
        boot.StateMachine.ChangeState(CheckUpdateState.StateName);
        GameHost.Run(0.5f);
        Assert.True(InState(boot, CheckUpdateState.StateName));
        Assert.Contains("label=\"" + ConstString.CHECKVERSIONTITLE + "\"", GameHost.Screen());

        File.Delete(list);
        string host = GameSettings.FileHost;
        // Port 1 on this machine makes the list unreachable. The host is restored in finally even
        // if a step throws, so the retry below uses the served folder.
        GameSettings.FileHost = "http://127.0.0.1:1";
        try
        {
            boot.StateMachine.ChangeState(CheckUpdateState.StateName);
            GameHost.Run(0.5f);
        }
        finally
        {
            GameSettings.FileHost = host;
        }
        Assert.True(InState(boot, CheckUpdateState.StateName));
        Assert.Contains("label=\"" + ConstString.CHECKVERSIONLOSE + "\"", GameHost.Screen());
        // Confirming the box retries; with the list deleted and the host restored, the update goes
        // on to the logo.
        Assert.True(Player.Click(Panel + "MessageBoxUI/ConfirmBtn"));
        Assert.True(GameHost.RunUntil(() => InState(boot, LogoState.StateName)));
    }

    [Fact]
    public void ActivityScreenListsTheNoticesOpensOneWithItsPictureFromTheServerThenFromTheLocalCopyAndEntersItsScreen()
    {
        const string Activity = Panel + "ActivityUI/TaskAndMail/";
        // Written to HttpFolder before sign-in because SignInToHall starts a new game, which
        // serves that folder. Only notice 2 has a UIName and a picture on the server.
        Write(Path.Combine(GameHost.HttpFolder, "assetbundle_a", "Android", "Notice_Events.xml"), "<Data>"
            + "<Item><ID>1</ID><Type>1</Type><Tittle>Bảo trì</Tittle><Description>Lúc 2 giờ</Description><TextureName>n1.png</TextureName></Item>"
            + "<Item><ID>2</ID><Type>2</Type><Tittle>Sự kiện</Tittle><Description>Quà</Description><TextureName>n2.png</TextureName><UIName>PropUI</UIName></Item></Data>");
        Directory.CreateDirectory(Path.Combine(GameHost.HttpFolder, "Assets_a"));
        File.WriteAllBytes(Path.Combine(GameHost.HttpFolder, "Assets_a", "n2.png"), Png(48, 24));
        GameHost.SignInToHall();

        Assert.True(Player.Click(Panel + "HallUI/ActivityBtn"));
        Assert.Equal("Bảo trì", GameObject.Find(Activity + "Items/LatestActivityPage/UIGrid/1/Tittle").GetComponent<UILabel>().text);
        // Opens notice 2 twice. The single GET below shows the second picture came from the copy
        // kept under persistent data.
        for (int open = 0; open < 2; open++)
        {
            Assert.True(Player.Click(Activity + "Items/LatestActivityPage/UIGrid/2"));
            UITexture picture = GameObject.Find(Activity + "EventDetails/Content/Texture").GetComponent<UITexture>();
            // The picture arrives over later frames, so frames run until the texture is set.
            Assert.True(GameHost.RunUntil(() => picture.mainTexture != null));
            Assert.Equal(48, picture.mainTexture.width);
            Assert.Equal("Quà", GameObject.Find(Activity + "EventDetails/Content/Desc").GetComponent<UILabel>().text);
            Assert.True(Player.Click(Activity + "EventDetails/CloseEventButton"));
            Assert.Null(GameObject.Find(Activity + "EventDetails"));
        }
        Assert.Equal(1, Gets("/Assets_a/n2.png"));
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "Assets_a", "n2.png")));

        Player.Click(Activity + "Items/LatestActivityPage/UIGrid/2");
        // The enter button opens the screen named in the notice's UIName, PropUI.
        Assert.True(Player.Click(Activity + "EventDetails/EnterBtn"));
        Assert.True(Singleton<UISystem>.Instance.UIIsOpen("PropUI"));
        // This close button shuts the whole activity screen.
        Assert.True(Player.Click(Activity + "MyEmail/CloseButton"));
        Assert.False(Singleton<UISystem>.Instance.UIIsOpen("ActivityUI"));
    }

    [Fact]
    public void PickedPhotoShowsOnTheHeadIsUploadedAndItsMD5BecomesTheIcon()
    {
        GameHost.SignInToHall();
        uint id = Singleton<MainPlayer>.Instance.AccountID;
        UITexture head = GameObject.Find(Panel + "HallUI/HeadBtn/HeadTex").GetComponent<UITexture>();
        // The hall first shows the photo it has: none yet, so the default picture.
        Assert.True(GameHost.RunUntil(() => head.mainTexture != null));
        // Sdk.PickedPhoto is what the photo pick hands back.
        Sdk.PickedPhoto = Png(128, 128);
        Player.Click(Panel + "HallUI/HeadBtn");
        // A failed upload keeps the icon, which must name a photo the server holds.
        string host = GameSettings.FileHost;
        GameSettings.FileHost = "http://127.0.0.1:1";
        Assert.True(Player.Click(Panel + "HallUI/InfoDetails/PhotoBtn"));
        // Runs frames for one second with nothing to meet, giving the failed upload time to end;
        // the false result is ignored.
        GameHost.RunUntil(() => false, 1f);
        GameSettings.FileHost = host;
        Assert.Equal(string.Empty, Singleton<MainPlayer>.Instance.Icon);
        // The second try uploads to the restored host.
        Assert.True(Player.Click(Panel + "HallUI/InfoDetails/PhotoBtn"));

        Assert.True(GameHost.RunUntil(() => Singleton<MainPlayer>.Instance.Icon != string.Empty));
        // Lower-case hex of the photo's MD5 with the dashes removed, the form the icon takes.
        string md5 = BitConverter.ToString(System.Security.Cryptography.MD5.HashData(Sdk.PickedPhoto)).Replace("-", string.Empty).ToLowerInvariant();
        Assert.Equal(md5, Singleton<MainPlayer>.Instance.Icon);
        Assert.Equal(128, head.mainTexture.width);
        // Uploads are filed under folder id % 1000 + 1, e.g. account 1234 goes to folder 235 as
        // 1234.png.
        Assert.Equal(Sdk.PickedPhoto, File.ReadAllBytes(Path.Combine(GameHost.Http.Folder, "uploadFile", "upload", (id % 1000 + 1).ToString(), id + ".png")));
        // The server gets the icon over the network, so its account is polled under the Sync lock
        // until the icon matches.
        Assert.True(GameHost.RunUntil(() =>
        {
            lock (GameHost.Servers.Sync)
            {
                return GameHost.Servers.Accounts.Values.Any(a => a.AccId == id && a.Character.icon == md5);
            }
        }));
    }

    [Fact]
    public void PhotosComeFromTheCacheOnlyWhenTheMD5MatchesAndByRandomNamesInTheSexRange()
    {
        GameHost.Start();
        UpLoadFileManager photos = MonoSingleton<UpLoadFileManager>.Instance;
        Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, "GamePotho"));
        File.WriteAllBytes(photos.GetFileLocalPath("1234"), Png(16, 16));
        string md5;
        CommonFunction.GetFileMD5(photos.GetFileLocalPath("1234"), out md5);
        List<Texture2D> got = new List<Texture2D>();

        // A matching MD5 serves the cached file without a request.
        photos.LoadPhoto("1234", got.Add, md5);
        Assert.True(GameHost.RunUntil(() => got.Count == 1));
        Assert.Equal(16, got[0].width);
        // A different MD5 skips the cache and asks the server; the server has no such file, so the
        // callback gets null.
        photos.LoadPhoto("1234", got.Add, "other");
        Assert.True(GameHost.RunUntil(() => got.Count == 2));
        Assert.Null(got[1]);
        // Only the mismatched load made a request, to folder 1234 % 1000 + 1 = 235.
        Assert.Equal(1, Gets("/uploadFile/upload/235/1234.png"));

        photos.LoadPhotoBySex(1, got.Add);
        photos.LoadPhotoBySex(0, got.Add);
        Assert.True(GameHost.RunUntil(() => got.Count == 4));
        List<int> names;
        lock (GameHost.Http.Requests)
        {
            // A line such as GET /uploadFile/upload/235/1234.png splits on '/' into GET,
            // uploadFile, upload, 235 and the file. Index 4, cut at the dot, is the photo's
            // number.
            names = GameHost.Http.Requests.Skip(GameHost.Http.Requests.Count - 2).Select(r => int.Parse(r.Split('/')[4].Split('.')[0])).ToList();
        }
        // Sex 1 picks a number from 201 to 399 and sex 0 one from 1 to 199. Contains is used, so
        // the check does not depend on the order the two requests were recorded.
        Assert.Contains(names, n => n >= 201 && n <= 399);
        Assert.Contains(names, n => n >= 1 && n <= 199);
    }

    [Fact]
    public void AfterSignInTheCityOfThePositionIsSentOrKhongWithoutLocation()
    {
        // Reads the location the server stored for the signed-in account, or null until it
        // arrives.
        Func<string> sent = () =>
        {
            lock (GameHost.Servers.Sync)
            {
                ServerStandIn.Account account = GameHost.Servers.Accounts.Values.FirstOrDefault(a => a.AccId == Singleton<MainPlayer>.Instance.AccountID);
                return account == null || account.Location == null ? null : account.Location.location;
            }
        };
        // The position set before sign-in is sent to the geocode path on the HTTP side, which
        // answers with the city.
        Player.SetLocation(21.03f, 105.85f);
        try
        {
            GameHost.SignInToHall();
            Assert.True(GameHost.RunUntil(() => sent() == "Hà Nội"));
        }
        finally
        {
            Player.DisableLocation();
        }

        // With location off, sending again reports Không.
        MonoSingleton<LocationManager>.Instance.GetLocationPoint(Singleton<LoadingModule>.Instance.Loadingnetwork.SendMyLocation);
        Assert.True(GameHost.RunUntil(() => sent() == "Không"));
    }

    [Fact]
    public void CityLookupRefusesEmptyFailedAndLocalityLessAnswers()
    {
        // GetCityForXML is private, so it is called by reflection on a bare component.
        MethodInfo city = typeof(LocationManager).GetMethod("GetCityForXML", BindingFlags.NonPublic | BindingFlags.Instance);
        LocationManager manager = new GameObject("Location").AddComponent<LocationManager>();
        Func<string, string> lookup = xml => (string)city.Invoke(manager, new object[] { xml });
        string component = "<address_component><short_name>{0}</short_name><type>{1}</type></address_component>";

        // A short name comes back only from an OK status whose result has a locality component.
        // Empty input, another status, no result or a country alone all give an empty string.
        Assert.Equal(string.Empty, lookup(string.Empty));
        Assert.Equal(string.Empty, lookup("<GeocodeResponse><status>OVER_QUERY_LIMIT</status><result>" + string.Format(component, "Huế", "locality") + "</result></GeocodeResponse>"));
        Assert.Equal(string.Empty, lookup("<GeocodeResponse><status>OK</status></GeocodeResponse>"));
        Assert.Equal(string.Empty, lookup("<GeocodeResponse><status>OK</status><result>" + string.Format(component, "VN", "country") + "</result></GeocodeResponse>"));
        Assert.Equal("Huế", lookup("<GeocodeResponse><status>OK</status><result>" + string.Format(component, "Huế", "locality") + "</result></GeocodeResponse>"));
    }

    [Fact]
    public void CrashReportsCarryThePlatformThenTheSignedInAccount()
    {
        GameHost.Start();
        // Right after start, the channel is the platform and an app ID is set, but no user is.
        Assert.Equal("Android", BuglyAgent.Channel);
        Assert.True(BuglyAgent.AppId != null && BuglyAgent.User == null);
        Assert.Null(BuglyAgent.UserId);

        GameHost.SignInToHall();
        // Signing in sets the user ID to the account ID as text.
        Assert.Equal(Singleton<MainPlayer>.Instance.AccountID.ToString(), BuglyAgent.UserId);
    }

    [Fact]
    public void OnAnIPhoneTheIOSBridgeCutsTheLoginKeyAndHandsThePaymentToTheStore()
    {
        Player.SetPlatform(RuntimePlatform.IPhonePlayer);
        try
        {
            Boot boot = GameHost.StartWithServers();
            GameHost.Run(1.1f);
            Player.Click(Panel + "LogoUI/EnterBox");
            // The login callback gets a 70-character key; the account the server made is keyed by
            // its first 64 characters.
            GameObject.Find("IOSVMESDKManager").SendMessage("loginCallback", new string('k', 70));
            Assert.True(GameHost.RunUntil(() => GameObject.Find(Panel + "LoginUI/ChooseModelUI") != null));
            lock (GameHost.Servers.Sync)
            {
                Assert.Contains(new string('k', 64), GameHost.Servers.Accounts.Keys);
            }
            Player.Click(Panel + "LoginUI/ChooseModelUI/EnterGame");
            Assert.True(GameHost.RunUntil(() => InState(boot, HallState.StateName)));

            Singleton<UISystem>.Instance.ShowGameUI("StoreUI");
            Singleton<UISystem>.Instance.StoreUI.SendBuyDiamond(7, "order-1");
            // The pay callback carries the product number and order ID joined by a slash, as
            // passed to SendBuyDiamond. Afterwards the month card counts one owned.
            GameObject.Find("IOSVMESDKManager").SendMessage("payCallback", "7/order-1");
            Assert.Equal(1, Singleton<MainPlayer>.Instance.myMonthCard.possess);
        }
        finally
        {
            // Restored so later tests run as Android.
            Player.SetPlatform(RuntimePlatform.Android);
        }
    }

    [Fact]
    public void HallShowsTheHpWithItsEffectOnOneOfTheFirstHpHeartsAndGizmoDrawsItsSphere()
    {
        GameHost.SignInToHall();
        // Sets the HP, reopens the hall and lets 1.2 s pass. It then checks the number label and
        // returns those of Heart1 to Heart5 that hold a child.
        Func<int, List<Transform>> effects = hp =>
        {
            Singleton<MainPlayer>.Instance.Hp = hp;
            Singleton<UISystem>.Instance.ShowGameUI("HallUI");
            GameHost.Run(1.2f);
            Assert.Equal(hp.ToString(), GameObject.Find(Panel + "HallUI/HP/Num").GetComponent<UILabel>().text);
            Transform widget = GameObject.Find(Panel + "HallUI/HP").transform;
            return Enumerable.Range(1, 5).Select(i => widget.FindChild("Heart" + i)).Where(heart => heart.childCount > 0).ToList();
        };

        List<Transform> placed = effects(2);
        Assert.Single(placed);
        Assert.Equal(1, placed[0].childCount);
        // With 2 HP the single effect may sit on either of the first two hearts.
        Assert.Contains(placed[0].name, new[] { "Heart1", "Heart2" });
        Assert.Empty(effects(0));

        GameObject point = new GameObject("Point");
        point.transform.position = new Vector3(1, 2, 3);
        point.AddComponent<Gizmo>();
        // The message calls the Gizmo's handler directly; Gizmos.Calls keeps each draw as text.
        point.SendMessage("OnDrawGizmos");
        Assert.Equal(Color.red, Gizmos.color);
        Assert.Equal("DrawWireSphere " + new Vector3(1, 2, 3) + " 0.2", Gizmos.Calls.Single());
    }
}
