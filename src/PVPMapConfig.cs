using System.Collections.Generic;

/// <summary>
/// The mode of each PVP map at each difficulty, Resources/Config/PVPMapConfig.txt.
/// </summary>
public class PVPMapConfig
{
    private readonly Dictionary<string, int> _modes = new Dictionary<string, int>();

    public PVPMapConfig()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("PVPMapConfig"))
        {
            _modes[row["MapID"] + "/" + row["Difficulty"]] = int.Parse(row["Mode"]);
        }
    }

    public bool GetMode(int mapID, uint difficulty, out int mode)
    {
        return _modes.TryGetValue(mapID + "/" + difficulty, out mode);
    }
}
