using UnityEngine;

/// <summary>
/// Thin wrapper that forwards the user ID and default settings to BuglyAgent.
/// </summary>
public class BuglyManager : MonoSingleton<BuglyManager>
{
    string _appID = "YOUR_BUGLY_APP_ID";
    /// <summary>
    /// Reports carry the platform as their channel; the user id follows at sign-in.
    /// </summary>
    public void Initialize()
    {
        SetConfigDefault(Application.platform.ToString(), "1.0", null, 0);
        BuglyAgent.InitWithAppId(_appID);
    }
    public void SetUserID(string userid)
    {
        BuglyAgent.SetUserId(userid);
    }

    public void SetConfigDefault(string channel, string version, string user, long delay)
    {
        BuglyAgent.ConfigDefault(channel, version, user, delay);
    }
    public void Uninitialize()
    {
    }

}
