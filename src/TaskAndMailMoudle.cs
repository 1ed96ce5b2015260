/// <summary>
/// A module that Boot.InitModule initializes.
/// </summary>
public class TaskAndMailMoudle : Singleton<TaskAndMailMoudle>
{
    public void Initialize()
    {
    }
}
