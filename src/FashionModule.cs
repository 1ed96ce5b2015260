/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class FashionModule
{
    public void Initialize()
    {
    }
}
