using System.Collections.Generic;

/// <summary>
/// What a solo level can drop.
/// </summary>
public class DropData
{
    public List<ItemData> Items = new List<ItemData>();

    /// <summary>
    /// count items to show in the award boxes, the real award among them.
    /// </summary>
    public List<ItemData> GetTragetItemList(int count, ItemData realItem)
    {
        List<ItemData> list = new List<ItemData>();
        list.Add(realItem);
        for (int i = 0; i < Items.Count && list.Count < count; i++)
        {
            if (Items[i].id != realItem.id || Items[i].type != realItem.type)
            {
                list.Add(Items[i]);
            }
        }
        return list;
    }
}
