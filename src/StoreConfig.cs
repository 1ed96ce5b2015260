/*
 * Reads the store table once, at construction, into a list of StoreData rows kept in table order,
 * and answers lookups by item id or by store tab.
 */
using System.Collections.Generic;

/// <summary>
/// The store table, Resources/Config/StoreConfig.txt.
/// </summary>
public class StoreConfig
{
    private readonly List<StoreData> _data = new List<StoreData>();

    public StoreConfig()
    {
        // Each row is a column-name-to-text map; int.Parse throws on a numeric column that is
        // empty or not a number, which stops the whole load.
        foreach (Dictionary<string, string> row in ConfigReader.Read("StoreConfig"))
        {
            StoreData data = new StoreData();
            data.ItemID = int.Parse(row["ItemID"]);
            data.ItemName = row["ItemName"];
            data.ItemType = int.Parse(row["ItemType"]);
            data.NeedGold = int.Parse(row["NeedGold"]);
            data.NeedDiamond = int.Parse(row["NeedDiamond"]);
            data.NeedBean = int.Parse(row["NeedBean"]);
            data.ItemTextureName = row["ItemTextureName"];
            _data.Add(data);
        }
    }

    /// <summary>
    /// A linear scan that returns the first row with this id, or null when there is none.
    /// </summary>
    public StoreData GetStoreDataByID(int id)
    {
        foreach (StoreData data in _data)
        {
            if (data.ItemID == id)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Always returns a new list, empty when no row matches; type is numbered as in STOREITEMTYPE,
    /// so 2 gives the Diamond tab.
    /// </summary>
    public List<StoreData> GetDataByType(int type)
    {
        List<StoreData> list = new List<StoreData>();
        foreach (StoreData data in _data)
        {
            if (data.ItemType == type)
            {
                list.Add(data);
            }
        }
        return list;
    }
}
