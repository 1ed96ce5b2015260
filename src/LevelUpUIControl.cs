/// <summary>
/// The level-up popup.
/// </summary>
public class LevelUpUIControl : UIBase
{
    public int Level;

    public void SetInfos(int level)
    {
        Level = level;
    }
}
