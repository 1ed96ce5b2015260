/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class MyChestModule
{
    public void Initialize()
    {
    }
}
