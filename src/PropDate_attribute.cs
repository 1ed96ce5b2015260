/// <summary>
/// An item's properties at one level, the same seven a player's Properties hold.
/// </summary>
public class PropDate_attribute
{
    /// <summary>
    /// The key the table stores this row under; an item at this level gets these values.
    /// </summary>
    public uint level;
    /// <summary>
    /// The values are kept as read from the table, with no scaling here, and the getters below
    /// return them unchanged.
    /// </summary>
    public int discount_special_fee;
    public int escape_prob;
    public int roll_precision;
    public int build_discount;
    public int goodcards_prob;
    public int buy_discount;
    public int increase_honor;

    /// <summary>
    /// Each getter feeds one label of the item screen's attribute panel.
    /// </summary>
    public int GetDiscountSpecialFee()
    {
        return discount_special_fee;
    }

    public int GetEscapeProb()
    {
        return escape_prob;
    }

    public int GetRollPrecision()
    {
        return roll_precision;
    }

    public int GetBuildDiscount()
    {
        return build_discount;
    }

    public int GetGoodcardsProb()
    {
        return goodcards_prob;
    }

    public int GetBuyDiscount()
    {
        return buy_discount;
    }

    public int GetIncreaseHonor()
    {
        return increase_honor;
    }
}
