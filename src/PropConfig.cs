/*
 * Loads the item table once, in the constructor, into a map keyed by item id. Prop and the item
 * screen read each item's name, quality and top level from it through GetPropData.
 */
using System.Collections.Generic;

/// <summary>
/// The items' table, Resources/Config/PropConfig.txt: each item's name, icon, description, quality
/// and top level.
/// </summary>
public class PropConfig
{
    private readonly Dictionary<uint, PropDate> _data = new Dictionary<uint, PropDate>();

    public PropConfig()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("PropConfig"))
        {
            PropDate data = new PropDate();
            // A missing column or a non-numeric cell throws here and stops the load.
            data.id = uint.Parse(row["id"]);
            data.name = row["name"];
            data.spritename = row["spritename"];
            data.specification = row["specification"];
            data.quality = int.Parse(row["quality"]);
            data.maxlevel = int.Parse(row["maxlevel"]);
            // A row whose id repeats replaces the earlier one.
            _data[data.id] = data;
        }
    }

    public PropDate GetPropData(uint id)
    {
        PropDate data;
        // An unknown id leaves data null, so callers get null rather than an exception.
        _data.TryGetValue(id, out data);
        return data;
    }
}
