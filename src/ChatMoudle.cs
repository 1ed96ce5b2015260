/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class ChatMoudle
{
    public void Initialize()
    {
    }

    /// <summary>
    /// One chat line.
    /// </summary>
    public class ChatMessage
    {
        public string info = string.Empty;
    }
}
