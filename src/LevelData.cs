using System.Collections.Generic;

/// <summary>
/// A solo level: its pass conditions with their numbers and descriptions.
/// </summary>
public class LevelData
{
    public int id;
    public string desc = string.Empty;
    public Dictionary<PassTypeEnum, int> pass_dic = new Dictionary<PassTypeEnum, int>();
    public List<string> descList = new List<string>();
}
