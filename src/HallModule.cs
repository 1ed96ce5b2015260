/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class HallModule
{
    public void Initialize()
    {
    }
}
