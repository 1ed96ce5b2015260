// Stand-in of the crash-report SDK's BuglyAgent: it reports nothing and keeps what it was given.
public static class BuglyAgent
{
    public static string UserId { get; private set; }
    public static string Channel { get; private set; }
    public static string Version { get; private set; }
    public static string User { get; private set; }
    public static long Delay { get; private set; }

    internal static void Reset()
    {
        UserId = Channel = Version = User = null;
        Delay = 0;
    }

    public static void SetUserId(string userId)
    {
        UserId = userId;
    }

    public static void ConfigDefault(string channel, string version, string user, long delay)
    {
        Channel = channel;
        Version = version;
        User = user;
        Delay = delay;
    }
}
