/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class PropModule
{
    public void Initialize()
    {
    }
}
