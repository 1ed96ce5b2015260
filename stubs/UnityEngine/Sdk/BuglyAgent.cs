// Stand-in of the crash-report SDK's BuglyAgent: it reports nothing, keeps what is read of what it was given and logs one line for each.
using UnityEngine;

public static class BuglyAgent
{
    public static string AppId { get; private set; }
    public static string UserId { get; private set; }
    public static string Channel { get; private set; }
    public static string User { get; private set; }

    internal static void Reset()
    {
        AppId = UserId = Channel = User = null;
    }

    public static void InitWithAppId(string appId)
    {
        AppId = appId;
        Debug.Log("BuglyAgent: app id " + appId);
    }

    public static void SetUserId(string userId)
    {
        UserId = userId;
        Debug.Log("BuglyAgent: user id " + userId);
    }

    public static void ConfigDefault(string channel, string version, string user, long delay)
    {
        Channel = channel;
        User = user;
        Debug.Log("BuglyAgent: channel " + channel + ", version " + version + ", user " + user);
    }
}
