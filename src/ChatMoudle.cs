/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class ChatMoudle
{
    public void Initialize()
    {
    }
}
