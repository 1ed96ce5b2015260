using System.Collections.Generic;

/// <summary>
/// The practice levels' table, Resources/Config/LevelGuideConfig.txt: each level's name and icon,
/// in the order the practice screen lists them.
/// </summary>
public class LevelGuideConfig
{
    public readonly List<fogs.proto.config.LevelGuideConfig> Levels = new List<fogs.proto.config.LevelGuideConfig>();

    public LevelGuideConfig()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("LevelGuideConfig"))
        {
            fogs.proto.config.LevelGuideConfig level = new fogs.proto.config.LevelGuideConfig();
            level.id = int.Parse(row["id"]);
            level.name = row["name"];
            level.icon = row["icon"];
            Levels.Add(level);
        }
    }
}
