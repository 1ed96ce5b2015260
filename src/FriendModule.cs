/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class FriendModule
{
    public void Initialize()
    {
    }

    /// <summary>
    /// Asks the plat server to make accid a friend. The friends' messages are not written yet, so
    /// nothing is sent.
    /// </summary>
    public void AddPlattFriendQuest(uint accid, ulong charid)
    {
    }
}
