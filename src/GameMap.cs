/*
 * Builds the match board from one map table entry. It instantiates the map prefab named by the map
 * data, then turns each cell row into a Ceil with its marker, its id and an action chosen by land
 * type. Each Ceil is stored by id, and special cells also go into their own fields.
 */
using System.Collections.Generic;
using fogs.proto.config;
using UnityEngine;

/// <summary>
/// The board of the match: its cells from the map table, laid out under the map's object.
/// </summary>
public class GameMap
{
    public GameObject MapObj;
    public Dictionary<int, Ceil> Ceils = new Dictionary<int, Ceil>();
    /// <summary>
    /// The cell the decision on screen is about; the panels and their buttons read it.
    /// </summary>
    public Ceil ActiveCeil;
    public Ceil StartCeil;
    public Ceil PrisonCeil;
    public Ceil OlympicCeil;
    public Ceil AirportCeil;
    public Ceil GameCeil;

    public void Initialize(LandMapInfo info)
    {
        MapObj = Object.Instantiate(ResourceLoadManager.Instance.LoadPrefab("Prefabs_Map/" + info.mMapdata.MapResourceName)) as GameObject;
        MapObj.name = info.mMapdata.MapResourceName;
        foreach (MapInfo row in info.mCeilInfos)
        {
            Ceil ceil = new Ceil();
            ceil.CeilId = (int)row.id;
            ceil.Style = (CeilStyle)row.land_type;
            // The marker path is built from the row id: id 12 looks for Ceil12/Center under the
            // prefab, and a prefab without that path leaves CeilCenter null.
            ceil.CeilCenter = MapObj.transform.FindChild("Ceil" + row.id + "/Center");
            switch (ceil.Style)
            {
                case CeilStyle.City:
                    ceil.Action = new CityAction(row);
                    break;
                case CeilStyle.Park:
                    ceil.Action = new ParkAction(row);
                    break;
                case CeilStyle.Start:
                    ceil.Action = new StartAction(row);
                    // If the table has more than one row of a special type, the last one read is
                    // the one kept; this holds for each special field below.
                    StartCeil = ceil;
                    break;
                case CeilStyle.Prison:
                    ceil.Action = new PrisonAction(row);
                    PrisonCeil = ceil;
                    break;
                case CeilStyle.Olympic:
                    ceil.Action = new OlympicAction(row);
                    OlympicCeil = ceil;
                    break;
                case CeilStyle.Airport:
                    ceil.Action = new AirportAction(row);
                    AirportCeil = ceil;
                    break;
                case CeilStyle.Game:
                    ceil.Action = new GameAction(row);
                    GameCeil = ceil;
                    break;
                default:
                    // Any land type number outside the cases above, cast straight from the row,
                    // gets the base action.
                    ceil.Action = new CeilAction(row);
                    break;
            }
            // The indexer lets a repeated id replace the earlier cell, where Add would throw.
            Ceils[ceil.CeilId] = ceil;
        }
    }

    public void Uninitialize()
    {
        // The Ceil objects stay in Ceils, but their markers go with the board; GameModule builds a
        // fresh GameMap for each match.
        Object.Destroy(MapObj);
    }

    /// <summary>
    /// Null for an id the board does not have.
    /// </summary>
    public Ceil GetCeil(int ceilId)
    {
        Ceil ceil;
        Ceils.TryGetValue(ceilId, out ceil);
        return ceil;
    }
}
