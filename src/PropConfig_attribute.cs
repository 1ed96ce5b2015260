/*
 * Loads, in the constructor, one row of seven item bonuses per level, keyed by level.
 * Prop.GetItemAttribute looks up the row for an item's current level, and the item screen prints
 * each value. The table is keyed by level alone, so items of any id share the row of their level.
 */
using System.Collections.Generic;

/// <summary>
/// What an item adds to its holder's properties at each level,
/// Resources/Config/PropConfig_attribute.txt.
/// </summary>
public class PropConfig_attribute
{
    private readonly Dictionary<uint, PropDate_attribute> _data = new Dictionary<uint, PropDate_attribute>();

    public PropConfig_attribute()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("PropConfig_attribute"))
        {
            PropDate_attribute data = new PropDate_attribute();
            data.level = uint.Parse(row["level"]);
            data.discount_special_fee = int.Parse(row["discount_special_fee"]);
            data.escape_prob = int.Parse(row["escape_prob"]);
            data.roll_precision = int.Parse(row["roll_precision"]);
            data.build_discount = int.Parse(row["build_discount"]);
            data.goodcards_prob = int.Parse(row["goodcards_prob"]);
            data.buy_discount = int.Parse(row["buy_discount"]);
            data.increase_honor = int.Parse(row["increase_honor"]);
            // A repeated level overwrites the earlier row.
            _data[data.level] = data;
        }
    }

    public PropDate_attribute GetPropAttribuateData(uint level)
    {
        PropDate_attribute data;
        _data.TryGetValue(level, out data);
        return data;
    }
}
