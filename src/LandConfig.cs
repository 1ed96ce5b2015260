/*
 * Builds the map table in two passes when constructed. The first pass creates an entry for each
 * MapID in the map rows, and the second appends each board cell to the list of the map its row
 * names. The order matters because a cell row whose MapID has no map row throws
 * KeyNotFoundException from the dictionary indexer. Lookups afterwards only read the dictionary.
 */
using System.Collections.Generic;
using fogs.proto.config;

/// <summary>
/// The maps the matches are played on, Resources/Config/MapConfig.txt, and their boards,
/// Resources/Config/MapInfo.txt.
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
            // A repeated MapID keeps only the last row's map data.
            _maps[info.mMapdata.MapID] = info;
        }
        foreach (Dictionary<string, string> row in ConfigReader.Read("MapInfo"))
        {
            MapInfo cell = new MapInfo();
            cell.id = uint.Parse(row["id"]);
            cell.name = row["name"];
            cell.land_type = int.Parse(row["land_type"]);
            cell.land_price = uint.Parse(row["land_price"]);
            cell.land_toll = uint.Parse(row["land_toll"]);
            cell.landlv1_price = uint.Parse(row["landlv1_price"]);
            cell.landlv1_toll = uint.Parse(row["landlv1_toll"]);
            cell.landlv2_price = uint.Parse(row["landlv2_price"]);
            cell.landlv2_toll = uint.Parse(row["landlv2_toll"]);
            cell.landlv3_price = uint.Parse(row["landlv3_price"]);
            cell.landlv3_toll = uint.Parse(row["landlv3_toll"]);
            cell.landmark_price = uint.Parse(row["landmark_price"]);
            cell.landmark_toll = uint.Parse(row["landmark_toll"]);
            cell.buildinglandmark = row["buildinglandmark"];
            // Cells join their map in file order; a negative price or toll makes uint.Parse throw
            // an OverflowException.
            _maps[int.Parse(row["MapID"])].mCeilInfos.Add(cell);
        }
    }

    public LandMapInfo GetMapInfoByID(int mapID)
    {
        LandMapInfo info;
        // An unknown id returns null.
        _maps.TryGetValue(mapID, out info);
        return info;
    }
}
