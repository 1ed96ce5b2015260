/*
 * Builds the avatar table once, in the constructor, from ConfigReader's rows, each a map from
 * column name to text. A repeated ID keeps the later row, and a cell that is not a number makes
 * int.Parse throw. GetAvatarDate returns null for an unknown id, and GetShopAvatars builds a new
 * list of the avatars with a price above zero.
 */
using System.Collections.Generic;

/// <summary>
/// The avatar table, Resources/Config/AvatarConfig.txt.
/// </summary>
public class AvatarConfig
{
    private readonly Dictionary<int, AvatarData> _data = new Dictionary<int, AvatarData>();

    public AvatarConfig()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("AvatarConfig"))
        {
            AvatarData data = new AvatarData();
            data.ID = int.Parse(row["ID"]);
            data.Icon = row["Icon"];
            data.Part = int.Parse(row["Part"]);
            data.Charm = int.Parse(row["Charm"]);
            data.PayStyle = int.Parse(row["PayStyle"]);
            data.Price = int.Parse(row["Price"]);
            data.Discount = int.Parse(row["Discount"]);
            data.Time = int.Parse(row["Time"]);
            // Only the exact text "1" marks an avatar as new.
            data.New = row["New"] == "1";
            _data[data.ID] = data;
        }
    }

    public AvatarData GetAvatarDate(int id)
    {
        AvatarData data;
        _data.TryGetValue(id, out data);
        return data;
    }

    /// <summary>
    /// The avatars the shop sells, in the table's order.
    /// </summary>
    public List<AvatarData> GetShopAvatars()
    {
        List<AvatarData> list = new List<AvatarData>();
        foreach (AvatarData data in _data.Values)
        {
            if (data.Price > 0)
            {
                list.Add(data);
            }
        }
        return list;
    }
}
