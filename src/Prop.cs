using fogs.proto.msg;

/// <summary>
/// An item in the player's bag: what the server holds of it (which item, its level and
/// experience), and what the item tables say of it.
/// </summary>
public class Prop
{
    public uint item_id;
    public int item_level;
    public int item_exp;
    public int item_quality;
    public int item_maxLevel;

    public Prop(Item item)
    {
        item_id = item.id;
        item_level = item.level;
        item_exp = item.exp;
        PropDate data = MonoSingleton<Boot>.Instance.PropConfigData.GetPropData(item.id);
        item_quality = data.quality;
        item_maxLevel = data.maxlevel;
    }

    public uint GetItemId()
    {
        return item_id;
    }

    public int GetCurLevel()
    {
        return item_level;
    }

    public int GetCurExp()
    {
        return item_exp;
    }

    public int GetItemQuanlity()
    {
        return item_quality;
    }

    /// <summary>
    /// What the item adds at its level.
    /// </summary>
    public PropDate_attribute GetItemAttribute()
    {
        return MonoSingleton<Boot>.Instance.PropConfigAttributeData.GetPropAttribuateData((uint)item_level);
    }
}
