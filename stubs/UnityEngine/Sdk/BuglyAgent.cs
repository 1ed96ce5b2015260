// Stand-in of the crash-report SDK's BuglyAgent: it reports nothing and keeps the channel and user id it was given.
public static class BuglyAgent
{
    public static string UserId { get; private set; }
    public static string Channel { get; private set; }

    internal static void Reset()
    {
        UserId = Channel = null;
    }

    public static void SetUserId(string userId)
    {
        UserId = userId;
    }

    public static void ConfigDefault(string channel, string version, string user, long delay)
    {
        Channel = channel;
    }
}
