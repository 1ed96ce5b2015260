/// <summary>
/// One outfit of the shop grid (OtherBagItem), from the avatar table.
/// </summary>
public class ShopAvatar
{
    /// <summary>
    /// The currency, numbered as avatarPriceInfo.type and the table's PayStyle.
    /// </summary>
    public enum Paystyle
    {
        Gold = 1,
        Diamond = 2,
        Colorbean = 3
    }

    public int AvatarID;
    /// <summary>
    /// Its 1-based place in the shop grid.
    /// </summary>
    public int ShopGridID;
    public string Icon;
    public int Part;
    public Paystyle paystyle;
    public int Price;
    public int discount;
    /// <summary>
    /// The days it lasts.
    /// </summary>
    public int _time;
    public bool IsNewproduct;
    /// <summary>
    /// Marked for the buy list.
    /// </summary>
    public bool IsChoose;
}
