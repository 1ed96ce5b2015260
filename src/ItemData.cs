/// <summary>
/// An item given as an award.
/// </summary>
public class ItemData
{
    public int id;
    public int type;
}
