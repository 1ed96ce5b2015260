/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class FriendModule
{
    public void Initialize()
    {
    }
}
