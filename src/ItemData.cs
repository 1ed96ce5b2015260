/// <summary>
/// An item given as an award: gold and diamonds by their number, a prop card by its id.
/// </summary>
public class ItemData
{
    public const int Gold = 1;
    public const int Diamond = 2;
    public const int Prop = 3;

    public int id;
    public int type;
    public int num;
}
