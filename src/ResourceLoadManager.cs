using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loads prefabs, textures and other assets from Resources, and pictures from local files.
/// </summary>
public class ResourceLoadManager : MonoSingleton<ResourceLoadManager>
{
    private readonly Dictionary<string, Object> _cache = new Dictionary<string, Object>();

    public GameObject LoadPrefab(string path)
    {
        return GetResources(path, true) as GameObject;
    }

    public Texture LoadTexture(string path)
    {
        return Resources.Load<Texture2D>(path);
    }

    /// <summary>
    /// With isCache the asset is loaded once and the same one is given again.
    /// </summary>
    public Object GetResources(string path, bool isCache)
    {
        Object asset;
        if (isCache && _cache.TryGetValue(path, out asset) && asset != null)
        {
            return asset;
        }
        asset = Resources.Load(path);
        if (isCache)
        {
            _cache[path] = asset;
        }
        return asset;
    }

    public IEnumerator GetLocalRes(string path, UpLoadFileManager.GetPic callBack)
    {
        Texture2D tex = new Texture2D(4, 4);
        tex.LoadImage(File.ReadAllBytes(path));
        yield return null;
        if (callBack != null)
        {
            callBack(tex);
        }
    }

    public IEnumerator GetLocalTex(string path, UpLoadNoticeFileManager.GetTex callBack)
    {
        return GetLocalRes(path, callBack == null ? null : new UpLoadFileManager.GetPic(callBack));
    }
}
