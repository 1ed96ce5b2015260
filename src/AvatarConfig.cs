using System.Collections.Generic;

/// <summary>
/// The avatar table, Resources/Config/AvatarConfig.txt.
/// </summary>
public class AvatarConfig
{
    private readonly Dictionary<int, AvatarData> _data = new Dictionary<int, AvatarData>();

    public AvatarConfig()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("AvatarConfig"))
        {
            AvatarData data = new AvatarData();
            data.ID = int.Parse(row["ID"]);
            data.Icon = row["Icon"];
            data.Part = int.Parse(row["Part"]);
            _data[data.ID] = data;
        }
    }

    public AvatarData GetAvatarDate(int id)
    {
        AvatarData data;
        _data.TryGetValue(id, out data);
        return data;
    }
}
