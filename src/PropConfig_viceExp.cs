/*
 * Loads, in the constructor, one row per level holding six experience figures, one per item
 * quality from 1 to 6, keyed by level. GetPropViceExpData returns that row, or null for a level
 * with no row.
 */
using System.Collections.Generic;

/// <summary>
/// The experience an item needs to pass each level, by its quality,
/// Resources/Config/PropConfig_viceExp.txt.
/// </summary>
public class PropConfig_viceExp
{
    private readonly Dictionary<int, PropDate_viceExp> _data = new Dictionary<int, PropDate_viceExp>();

    public PropConfig_viceExp()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("PropConfig_viceExp"))
        {
            PropDate_viceExp data = new PropDate_viceExp();
            // Every column is parsed as an int, so an empty or non-numeric cell throws while
            // loading.
            data.level = int.Parse(row["level"]);
            data.quality1 = int.Parse(row["quality1"]);
            data.quality2 = int.Parse(row["quality2"]);
            data.quality3 = int.Parse(row["quality3"]);
            data.quality4 = int.Parse(row["quality4"]);
            data.quality5 = int.Parse(row["quality5"]);
            data.quality6 = int.Parse(row["quality6"]);
            _data[data.level] = data;
        }
    }

    public PropDate_viceExp GetPropViceExpData(int level)
    {
        PropDate_viceExp data;
        _data.TryGetValue(level, out data);
        return data;
    }
}
