/// <summary>
/// One row of the avatar table.
/// </summary>
public class AvatarData
{
    public int ID;
    public string Icon;
    /// <summary>
    /// Where it is worn: 1 the hair, 2 the body. One avatar of each part is worn at a time.
    /// </summary>
    public int Part;
    /// <summary>
    /// The charm it adds to whoever wears it.
    /// </summary>
    public int Charm;
    /// <summary>
    /// How the shop sells it: the currency (1 gold, 2 diamonds, 3 beans), the price (0 when it is
    /// not on sale), the discount in percent, the days it lasts and whether it is new.
    /// </summary>
    public int PayStyle;
    public int Price;
    public int Discount;
    public int Time;
    public bool New;
}
