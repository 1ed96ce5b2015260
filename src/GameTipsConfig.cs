using System.Collections.Generic;

/// <summary>
/// The tips shown in a match, Resources/Config/GameTipsConfig.txt. A "\n" in a tip's text is
/// written as the two characters, which the screens turn into a line break.
/// </summary>
public class GameTipsConfig
{
    private readonly Dictionary<int, GameTipsData> _tips = new Dictionary<int, GameTipsData>();

    public GameTipsConfig()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("GameTipsConfig"))
        {
            GameTipsData data = new GameTipsData();
            data.ID = int.Parse(row["ID"]);
            data.Content = row["Content"];
            _tips[data.ID] = data;
        }
    }

    public GameTipsData GetGamePlayerTips(int id)
    {
        GameTipsData data;
        _tips.TryGetValue(id, out data);
        return data;
    }
}
