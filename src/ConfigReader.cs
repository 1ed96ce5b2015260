using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reads a config table shipped as a tab-separated text file under Resources/Config: the first
/// line names the columns, each further line is one row.
/// </summary>
public static class ConfigReader
{
    public static List<Dictionary<string, string>> Read(string name)
    {
        List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
        TextAsset asset = Resources.Load<TextAsset>("Config/" + name);
        if (asset == null)
        {
            Debug.LogError("No config table " + name);
            return rows;
        }
        string[] lines = asset.text.Replace("\r", string.Empty).Split('\n');
        string[] columns = lines[0].Split('\t');
        for (int i = 1; i < lines.Length; i++)
        {
            if (lines[i].Trim().Length == 0)
            {
                continue;
            }
            string[] cells = lines[i].Split('\t');
            Dictionary<string, string> row = new Dictionary<string, string>();
            for (int c = 0; c < columns.Length; c++)
            {
                row[columns[c]] = c < cells.Length ? cells[c] : string.Empty;
            }
            rows.Add(row);
        }
        return rows;
    }
}
