/// <summary>
/// What the board of one map is made of.
/// </summary>
public class LandMapInfo
{
    public MapData mMapdata;
}
