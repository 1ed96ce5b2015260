/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class HallModule : Singleton<HallModule>
{
    public void Initialize()
    {
    }
}
