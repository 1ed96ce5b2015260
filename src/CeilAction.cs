using fogs.proto.config;

/// <summary>
/// What a cell does. Chance and tax cells need no more than this; the other kinds extend it with
/// their figures from the map table.
/// </summary>
public class CeilAction
{
    public int CeilID;

    public CeilAction(MapInfo info)
    {
        CeilID = (int)info.id;
    }
}
