/// <summary>
/// A level-up the server reported.
/// </summary>
public class LevelUpData
{
    public int level;
}
