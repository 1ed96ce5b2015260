using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class SignInTests
{
    private const string Panel = GameHost.Panel;

    [Fact]
    public void SdkSignInOfANewPlayerCreatesTheCharacterAndReachesTheHall()
    {
        GameHost.SignInToHall();

        Assert.Equal(Singleton<MainPlayer>.Instance.CharName, GameObject.Find(Panel + "HallUI/PlayerName").GetComponent<UILabel>().text);
        lock (GameHost.Servers.Sync)
        {
            Assert.Contains(GameHost.Servers.Accounts.Values, a => a.Character != null && a.Character.charname == Singleton<MainPlayer>.Instance.CharName);
        }
    }
}
