/// <summary>
/// One tip of the match's tip table.
/// </summary>
public class GameTipsData
{
    public int ID;
    public string Content;
}
