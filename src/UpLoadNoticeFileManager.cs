/*
 * Loads the notice and event list from the XML file that UpdateVersionManager registered as
 * "Notice_Events" and indexes the entries by ID. Finishing the load sets IsXMLLoadFinish and
 * raises WaittingLoadEvent. Textures named by entries come from FileHost/Assets_a/ and are cached
 * under persistentDataPath/Assets_a/. IsInsideFolder rejects names that resolve outside that
 * folder before any path is used for a file.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using Assets.Script.Common;
using System.Collections.Generic;
using System.IO;

public class UpLoadNoticeFileManager : MonoSingleton<UpLoadNoticeFileManager>
{       
    public delegate void GetTex(Texture2D tex);

    /// <summary>
    /// Raised at the end of LoadUpdateList. Handlers added after that load are not called for it.
    /// </summary>
    public event WaittingLoad WaittingLoadEvent;
    public delegate void WaittingLoad();
    public GetTex mCallBack = null;
    public bool IsXMLLoadFinish = false;

    private DownLoadManager _DownLoadManager = new DownLoadManager();
    /// <summary>
    /// Holds every parsed entry, including repeated IDs, in file order.
    /// </summary>
    private List<UpdateNoticeFileData> _serverFileList = new List<UpdateNoticeFileData>();
    private List<FilePathData> _updateResPathList = new List<FilePathData>();
    /// <summary>
    /// Keeps the first entry seen for each ID. ClintFileIDList holds those IDs in file order.
    /// </summary>
    public Dictionary<int, UpdateNoticeFileData> ClintFileList = new Dictionary<int, UpdateNoticeFileData>();
    public List<int> ClintFileIDList = new List<int>();

    /// <summary>
    /// Maps TextureName to its URL and local path. UpdateResource fills it and GetFilePath reads
    /// it.
    /// </summary>
    private Dictionary<string, FilePathData> flieData = new Dictionary<string, FilePathData>();

    /// <summary>
    /// Clears the lists first so that reloading does not duplicate entries.
    /// </summary>
    public void Initialize()
    {
        _serverFileList.Clear();
        ClintFileList.Clear();
        ClintFileIDList.Clear();
        flieData.Clear();
        LoadUpdateList();
    }

    private void LoadUpdateList()
    {
        XmlDocument xml = new XmlDocument();
        // With no resolver, the parser does not fetch external DTDs or entities named in the file.
        xml.XmlResolver = null;
        // That path is registered only during UpdateVersionManager's resource step, so an update
        // run must have reached it before this loads.
        string localFilePath = UpdateVersionManager.Instance.GetFilePath("Notice_Events");
        xml.Load(localFilePath);
        // Expects a root Data element with one child element per entry. ID and Type must parse as
        // int, or the load throws.
        XmlNodeList list = xml.SelectSingleNode("Data").SelectNodes("*");
        foreach (XmlElement entry in list)//遍历所有子节点  
        {
            UpdateNoticeFileData ufd = new UpdateNoticeFileData();
            // Unknown field names are ignored. A missing field leaves the value the new object was
            // created with.
            foreach (XmlElement field in entry.SelectNodes("*"))
            {
                if (field.Name == "ID")
                {
                    ufd.ID = int.Parse(field.InnerText);
                }
                if (field.Name == "Type")
                {
                    ufd.Type = int.Parse(field.InnerText);
                }
                if (field.Name == "Tittle")
                {
                    ufd.Tittle = field.InnerText;
                }
                if (field.Name == "Description")
                {
                    ufd.Description = field.InnerText;
                }
                if (field.Name == "TextureName")
                {
                    ufd.TextureName = field.InnerText;
                }
                if (field.Name == "UIName")
                {
                    ufd.UIName = field.InnerText;
                }
            }
            _serverFileList.Add(ufd);
            // A repeated ID keeps the earlier entry here. The later one remains only in
            // _serverFileList.
            if (!ClintFileList.ContainsKey(ufd.ID))
            {
                ClintFileList.Add(ufd.ID, ufd);
                ClintFileIDList.Add(ufd.ID);
            }
        }
        // Set only after every entry is stored, so handlers see the full lists.
        IsXMLLoadFinish = true;
        if (WaittingLoadEvent != null)
        {
            WaittingLoadEvent();
        }
    }

    private void UpdateResource()
    {
        string tempUrl = GameSettings.FileHost + "/Assets_a/";
        string tempPath = Application.persistentDataPath + "/Assets_a/";

        for (int i = 0; i < _serverFileList.Count; i++)
        {
            var data = new FilePathData();
            data.LocalPath = tempPath + _serverFileList[i].TextureName;
            data.UrlPath = tempUrl + _serverFileList[i].TextureName;

            // A TextureName such as "../x.png" resolves outside Assets_a. Such an entry is logged
            // and skipped: it is neither queued nor registered.
            if (!IsInsideFolder(tempPath, data.LocalPath))
            {
                Debug.LogError("Invalid file path: " + _serverFileList[i].TextureName);
                continue;
            }

            if (!File.Exists(data.LocalPath))
            {
                _updateResPathList.Add(data);
            }
            // When two entries share a TextureName, the first entry's paths are kept.
            if (!flieData.ContainsKey(_serverFileList[i].TextureName))
            {
                flieData.Add(_serverFileList[i].TextureName, data);
            }
        }

        int count = _updateResPathList.Count;
        for (int i = 0; i < count; i++)
        {
            // Starts one GetTexture coroutine per queued file at once, with no callback.
            StartCoroutine(GetTexture(_updateResPathList[i].UrlPath, _updateResPathList[i].LocalPath));
        }
    }

    /// <summary>
    /// Only when vGetTex is given does the texture reach the caller, and in that case the bytes are
    /// cached when localPath is non-empty. On a download error the callback receives null.
    /// </summary>
    public IEnumerator GetTexture(string url, string localPath, GetTex vGetTex = null)
    {
        WWW www = new WWW(url);
        yield return www;
        if (vGetTex != null)
        {
            Texture2D tx = null;
            if (www.error == null)
            {
                tx = www.texture;
                vGetTex(tx);
                if (!string.IsNullOrEmpty(localPath))
                {
                    CommonFunction.WriteFile(www.bytes, localPath);
                }
            }
            else
            {
                vGetTex(null);
            }
            vGetTex = null;
        }

        www.Dispose();
    }

    public void LoadNoticeOrEventsTex(string vName, GetTex vGetTex = null)
    {
        string url = GameSettings.FileHost + "/Assets_a/" + vName;
        string localPath = string.Format(Application.persistentDataPath + "/Assets_a/{0}", vName);
        // There are three cases. A name that resolves outside the folder is downloaded without
        // caching. An existing cached file is read locally. Otherwise the texture is downloaded
        // and then cached.
        if (!IsInsideFolder(Application.persistentDataPath + "/Assets_a/", localPath))
        {
            StartCoroutine(GetTexture(url, string.Empty, vGetTex));
        }
        else if (File.Exists(localPath))
        {
            StartCoroutine(ResourceLoadManager.Instance.GetLocalTex(localPath, vGetTex));
        }
        else
        {
            StartCoroutine(GetTexture(url, localPath, vGetTex));
        }
    }

    /// <summary>
    /// Both paths are made absolute and use forward slashes. The trailing slash stops
    /// ".../Assets_ab/x" from matching ".../Assets_a", and the length check rejects the folder
    /// itself. For example, ".../Assets_a/../x.png" becomes ".../x.png" and fails. Any exception
    /// from path resolution counts as outside.
    /// </summary>
    private static bool IsInsideFolder(string vBasePath, string vFilePath)
    {
        try
        {
            string baseFull = Path.GetFullPath(vBasePath).Replace("\\", "/");
            if (!baseFull.EndsWith("/"))
            {
                baseFull += "/";
            }
            string fileFull = Path.GetFullPath(vFilePath).Replace("\\", "/");
            return fileFull.StartsWith(baseFull, System.StringComparison.Ordinal) && fileFull.Length > baseFull.Length;
        }
        catch (System.Exception)
        {
            return false;
        }
    }

    public UpdateNoticeFileData GetFileData(int id)
    {
        // Unknown IDs return null.
        if (!ClintFileList.ContainsKey(id))
        {
            return null;
        }
        return ClintFileList[id];
    }

    public string GetFilePath(string vName)
    {
        // An unregistered name returns the LocalPath of a freshly constructed FilePathData.
        FilePathData filepath = new FilePathData();
        if (flieData.ContainsKey(vName))
        {
            flieData.TryGetValue(vName, out filepath);
        }
        return filepath.LocalPath;
    }
}
