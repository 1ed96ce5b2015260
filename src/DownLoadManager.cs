using System;
using System.IO;
using System.Net.Http;
using UnityEngine;

/// <summary>
/// Downloads one file over HTTP to a local path, waiting for it to finish.
/// </summary>
public class DownLoadManager
{
    private static readonly HttpClient _client = new HttpClient();

    static DownLoadManager()
    {
        _client.Timeout = TimeSpan.FromSeconds(10);
    }

    /// <summary>
    /// False, and nothing written, when the file cannot be had.
    /// </summary>
    public bool LoadFile(string url, string path)
    {
        try
        {
            byte[] bytes = _client.GetByteArrayAsync(url).GetAwaiter().GetResult();
            CommonFunction.WriteFile(bytes, path);
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError("Download " + url + ": " + e.Message);
            return false;
        }
    }
}
