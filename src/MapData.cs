/// <summary>
/// One map of the map table.
/// </summary>
public class MapData
{
    public int MapID;
    public string MapName;
    public string MapResourceName;
    /// <summary>
    /// The dice roll's speed in hundredths (150 is 1.5).
    /// </summary>
    public int RollSpeed;
}
