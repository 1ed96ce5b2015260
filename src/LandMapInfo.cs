using System.Collections.Generic;
using fogs.proto.config;

/// <summary>
/// What the board of one map is made of.
/// </summary>
public class LandMapInfo
{
    public MapData mMapdata;
    /// <summary>
    /// The board's cells in id order, from Resources/Config/MapInfo.txt.
    /// </summary>
    public List<MapInfo> mCeilInfos = new List<MapInfo>();
}
