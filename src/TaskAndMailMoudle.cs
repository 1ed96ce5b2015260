/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class TaskAndMailMoudle
{
    public void Initialize()
    {
    }
}
