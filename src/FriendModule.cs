/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class FriendModule
{
    /// <summary>
    /// The mode the friends screen is in; Null is its ordinary one, which the friend guide's end
    /// sets.
    /// </summary>
    public enum FriendType
    {
        Null
    }

    public FriendType Friendtype;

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
