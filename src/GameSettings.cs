using System;
using System.IO;

/// <summary>
/// The HTTP hosts the game reaches, from Resources/Settings/Hosts.txt ("name url" a line). The
/// environment variable GAME_FILE_HOST replaces both hosts' address, so a test can point the game
/// at a server on a free port.
/// </summary>
public static class GameSettings
{
    public static string FileHost = Read("files");
    public static string GeocodeUrl = Read("geocode");

    private static string Read(string name)
    {
        string path = Path.Combine(AppContext.BaseDirectory, "Resources", "Settings", "Hosts.txt");
        foreach (string line in File.ReadAllLines(path))
        {
            string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 2 && parts[0] == name)
            {
                string host = Environment.GetEnvironmentVariable("GAME_FILE_HOST");
                return string.IsNullOrEmpty(host) ? parts[1] : host + new Uri(parts[1]).AbsolutePath.TrimEnd('/');
            }
        }
        return string.Empty;
    }
}
