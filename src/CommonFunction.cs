using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;

/// <summary>
/// Small helpers shared by the screens and managers.
/// </summary>
public static class CommonFunction
{
    public static void DebugLog(object message, LogType type)
    {
        switch (type)
        {
            case LogType.Error:
                Debug.LogError(message);
                break;
            case LogType.Warning:
                Debug.LogWarning(message);
                break;
            default:
                Debug.Log(message);
                break;
        }
    }

    /// <summary>
    /// A copy of prefab under parent, keeping the prefab's local placement.
    /// </summary>
    public static GameObject InstantiateObject(GameObject prefab, Transform parent)
    {
        GameObject go = UnityEngine.Object.Instantiate(prefab) as GameObject;
        go.transform.parent = parent;
        go.transform.localPosition = prefab.transform.localPosition;
        go.transform.localScale = prefab.transform.localScale;
        return go;
    }

    /// <summary>
    /// Empties a list's grid before it is filled again.
    /// </summary>
    public static void DestroyChildren(Transform parent)
    {
        for (int i = parent.childCount - 1; i >= 0; i--)
        {
            UnityEngine.Object.Destroy(parent.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// The lower-case hex MD5 of a file, or an empty string when it cannot be read.
    /// </summary>
    public static bool GetFileMD5(string path, out string md5)
    {
        md5 = string.Empty;
        try
        {
            using (FileStream file = File.OpenRead(path))
            {
                md5 = BitConverter.ToString(MD5.Create().ComputeHash(file)).Replace("-", string.Empty).ToLowerInvariant();
            }
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
            return false;
        }
    }

    /// <summary>
    /// Seconds from now (Boot.mTime) until deadline.
    /// </summary>
    public static long GetLfetTime(long deadline)
    {
        return deadline - Boot.mTime;
    }

    public static void WriteFile(byte[] bytes, string path)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, bytes);
    }

    /// <summary>
    /// Money as the panels show it, thousands grouped with dots: 1250000 is "1.250.000".
    /// </summary>
    public static string GetMoneyString(int money)
    {
        return money.ToString("#,0", CultureInfo.InvariantCulture).Replace(',', '.');
    }

    /// <summary>
    /// The scene's part of a park icon's path: "Map_VietNam" gives "vietnam".
    /// </summary>
    public static string GetParkPathByScene(string sceneName)
    {
        return sceneName.Replace("Map_", string.Empty).ToLowerInvariant();
    }
}
