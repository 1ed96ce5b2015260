using System.Collections.Generic;

/// <summary>
/// The maps the matches are played on, Resources/Config/MapConfig.txt.
/// </summary>
public class LandConfig
{
    private readonly Dictionary<int, LandMapInfo> _maps = new Dictionary<int, LandMapInfo>();

    public LandConfig()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("MapConfig"))
        {
            LandMapInfo info = new LandMapInfo();
            info.mMapdata = new MapData();
            info.mMapdata.MapID = int.Parse(row["MapID"]);
            info.mMapdata.MapName = row["MapName"];
            info.mMapdata.MapResourceName = row["MapResourceName"];
            info.mMapdata.RollSpeed = int.Parse(row["RollSpeed"]);
            _maps[info.mMapdata.MapID] = info;
        }
    }

    public LandMapInfo GetMapInfoByID(int mapID)
    {
        LandMapInfo info;
        _maps.TryGetValue(mapID, out info);
        return info;
    }
}
