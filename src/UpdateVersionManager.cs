/*
 * Runs the asset bundle update as a state machine that the Scheduler polls every tick through
 * OnUpdate, once Initialize has registered it. StartUpdate begins by downloading and parsing the
 * server list. A server version above 4 raises UpdateVersion and stops there. Otherwise the local
 * platform folder is scanned, and missing or MD5-mismatched files are downloaded. Local files that
 * the list does not name are then deleted, and UpdateResOver is raised. Steps are chained by
 * SetChangeState, and each runs on the tick after it was requested.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using Assets.Script.Common;
using System.Collections.Generic;
using System.IO;

public class UpdateVersionManager : MonoSingleton<UpdateVersionManager>
{
    /// <summary>
    /// The step to run next. It is acted on only while _isChangeUpdateStatus is set.
    /// </summary>
    private UpdataFileState _state;
    private bool _isChangeUpdateStatus;

    public delegate void UpdateVersionSchedule(object obj);

    /// <summary>
    /// Arguments passed: UpdateCheckVersion(true) at the start, UpdateCheckVersionLose(false) on
    /// list failure, UpdateVersion(true) when the version exceeds 4, UpdateRes(0f) before
    /// downloads, UpdateResValue with a 0–1 fraction, and UpdateResOver(true) at the end.
    /// </summary>
    public UpdateVersionSchedule UpdateCheckVersion;
    public UpdateVersionSchedule UpdateCheckVersionLose;
    public UpdateVersionSchedule UpdateVersion;
    public UpdateVersionSchedule UpdateRes;
    public UpdateVersionSchedule UpdateResValue;
    public UpdateVersionSchedule UpdateResOver;

    /// <summary>
    /// Read from the list root's Version attribute.
    /// </summary>
    private int _serverVersion;
    private DownLoadManager _DownLoadManager = new DownLoadManager();
    private List<FilePathData> _updateResPathList = new List<FilePathData>();
    /// <summary>
    /// Every file found under the platform folder. UpdateResource removes the ones the server list
    /// names, and DeleteFile deletes whatever remains.
    /// </summary>
    private List<string> _localFileList = new List<string>();
    private List<UpdateFileData> _serverFileList = new List<UpdateFileData>();

    /// <summary>
    /// Maps each server FileName to its URL and local path. GetFilePath serves it, for example
    /// "Notice_Events" for UpLoadNoticeFileManager.
    /// </summary>
    private Dictionary<string, FilePathData> flieData = new Dictionary<string, FilePathData>();
    public string VersionDownLoadUrl = string.Empty;

    /// <summary>
    /// Nothing StartUpdate requests runs until OnUpdate is registered here.
    /// </summary>
    public void Initialize()
    {
        _serverFileList.Clear();
        flieData.Clear();
        Scheduler.Instance.AddUpdator(OnUpdate);
    }
    public void StartUpdate()
    {
        // Starts the chain. Each step queues the next one through SetChangeState. A run starts from
        // empty lists, so nothing of an earlier run is fetched or kept again.
        _serverFileList.Clear();
        _updateResPathList.Clear();
        _localFileList.Clear();
        flieData.Clear();
        _isChangeUpdateStatus = true;
        _state = UpdataFileState.GetSourceList;
    }
    void OnUpdate()
    {
        if (_isChangeUpdateStatus)
        {
            DoneOperateForStatus();
        }
    }
    private void DoneOperateForStatus()
    {
        // The flag is cleared before the step runs, so a step that calls SetChangeState re-arms it
        // for the next tick. A step that does not, such as a failed list, a version above 4 or
        // Over, ends the chain.
        _isChangeUpdateStatus = false;
        switch (_state)
        {
            case UpdataFileState.None:
                break;
            case UpdataFileState.GetSourceList:
                if (UpdateCheckVersion != null)
                {
                    UpdateCheckVersion(true);
                }
                GetUpdateList();
                break;
            case UpdataFileState.CheckVersion:
                CheckVersion();
                break;
            case UpdataFileState.GetLocalList:
                GetLocalFileList();
                break;
            case UpdataFileState.UpdateResource:
                // UpdateResource spans several frames. The flag stays clear until it finishes and
                // requests DeleteFile.
                StartCoroutine(UpdateResource());
                break;
            case UpdataFileState.DeleteFile:
                DeleteFile();
                break;
            case UpdataFileState.Over:
                UpdateOver();
                break;
            default:
                break;
        }
    }
    private void SetChangeState(UpdataFileState vState)
    {
        _state = vState;
        _isChangeUpdateStatus = true;
    }
    /// <summary>
    /// 检查是否有更新
    /// </summary>
    /// <returns></returns>
    private void GetUpdateList()
    {
        string tempUrl = GameSettings.FileHost + "/assetbundle_a/";
        string tempPath = Application.persistentDataPath + "/assetbundle_a/";
        // iPhone uses Iphone/, Android uses Android/, and every other platform, the editor
        // included, uses Editor/.
        switch (Application.platform)
        {
            case RuntimePlatform.IPhonePlayer:
                tempUrl += "Iphone/";
                tempPath += "Iphone/";
                break;
            case RuntimePlatform.Android:
                tempUrl += "Android/";
                tempPath += "Android/";
                break;
            default:
                tempUrl += "Editor/";
                tempPath += "Editor/";
                break;
        }

        // The list file name uses Android_MELREZA on every platform. Only the folder differs.
        tempUrl = tempUrl + PLATFORMTYPE.Android_MELREZA.ToString() + "AssetsList.xml";
        // On Android this gives
        // persistentDataPath/assetbundle_a/Android/Android_MELREZAAssetsList.xml, because an
        // enum's ToString returns the member name.
        tempPath = tempPath + PLATFORMTYPE.Android_MELREZA.ToString() + "AssetsList.xml";

        // If the load fails or the list cannot be read, the chain stops here and only
        // UpdateCheckVersionLose is raised.
        if (_DownLoadManager.LoadFile(tempUrl, tempPath) && LoadUpdateList(tempPath))
        {
            SetChangeState(UpdataFileState.CheckVersion);
        }
        else
        {
            if (UpdateCheckVersionLose != null)
            {
                UpdateCheckVersionLose(false);
            }
            Debug.LogError("更新检测失败");
        }
    }

    /// <summary>
    /// The version 4 threshold matches LoadUpdateList. For example, version 5 raises UpdateVersion
    /// and stops, while 4 moves on to the local scan.
    /// </summary>
    private void CheckVersion()
    {
        if (_serverVersion > 4)
        {
            if (UpdateVersion != null)
            {
                UpdateVersion(true);
            }
        }
        else
        {
            SetChangeState(UpdataFileState.GetLocalList);
        }
    }
    /// <summary>
    /// For each server entry, a missing file is queued. An existing file whose MD5 differs is
    /// deleted and then queued, and a matching file is left as it is. Every entry's path leaves
    /// _localFileList so that DeleteFile keeps it.
    /// </summary>
    IEnumerator UpdateResource()
    {
        string tempUrl = GameSettings.FileHost + "/assetbundle_a/";
        string tempPath = Application.persistentDataPath + "/assetbundle_a/";
        switch (Application.platform)
        {
            case RuntimePlatform.IPhonePlayer:
                tempUrl += "Iphone/";
                tempPath += "Iphone/";
                break;
            case RuntimePlatform.Android:
                tempUrl += "Android/";
                tempPath += "Android/";
                break;
            default:
                tempUrl += "Editor/";
                tempPath += "Editor/";
                break;
        }
        for (int i = 0; i < _serverFileList.Count; i++)
        {
            var data = new FilePathData();
            data.LocalPath = tempPath + _serverFileList[i].FilePath;
            data.UrlPath = tempUrl + _serverFileList[i].FilePath;

            // An entry whose Path escapes the platform folder is logged and skipped. It is neither
            // downloaded nor registered.
            if (!IsInsideFolder(tempPath, data.LocalPath))
            {
                Debug.LogError("Invalid file path: " + _serverFileList[i].FilePath);
                continue;
            }

            if (!File.Exists(data.LocalPath))
            {
                _updateResPathList.Add(data);
            }
            else
            {
                string md5 = string.Empty;
                CommonFunction.GetFileMD5(data.LocalPath, out md5);
                if (md5 != _serverFileList[i].FilteMD5)
                {
                    DeleteSuperfluousFile(data.LocalPath);
                    _updateResPathList.Add(data);
                }
            }
            // The match is exact string equality, which is why GetLocalFilePath turns backslashes
            // into forward slashes.
            _localFileList.Remove(data.LocalPath);
            if (!flieData.ContainsKey(_serverFileList[i].FileName))
            {
                flieData.Add(_serverFileList[i].FileName, data);
            }
        }
        // Keeps the downloaded list file from being deleted as an unlisted local file.
        _localFileList.Remove(tempPath + PLATFORMTYPE.Android_MELREZA.ToString() + "AssetsList.xml");
        // Raised only when at least one file needs downloading.
        if (_updateResPathList.Count > 0 && UpdateRes != null)
        {
            UpdateRes(0.0f);
        }

        int count = _updateResPathList.Count;
        for (int i = 0; i < count; i++)
        {
            _DownLoadManager.LoadFile(_updateResPathList[i].UrlPath, _updateResPathList[i].LocalPath);
            yield return new WaitForEndOfFrame();
            if (UpdateResValue != null)
            {
                // Reports i/count after each file. With 4 files the values are 0, 0.25, 0.5 and
                // 0.75, and completion is signalled by UpdateResOver.
                UpdateResValue((float)i / count);
            }
        }
        SetChangeState(UpdataFileState.DeleteFile);
    }

    /// <summary>
    /// Deletes each local file under the platform folder that the server list did not name.
    /// </summary>
    private void DeleteFile()
    {
        for (int i = 0; i < _localFileList.Count; i++)
        {
            File.Delete(_localFileList[i]);
        }
        SetChangeState(UpdataFileState.Over);
    }
    private void UpdateOver()
    {
        if (UpdateResOver != null)
        {
            UpdateResOver(true);
        }
    }

    /// <summary>
    /// Uses the same platform folder mapping as the download steps, so the scanned paths line up
    /// with the server entries.
    /// </summary>
    private void GetLocalFileList()
    {
        string tempPath = Application.persistentDataPath + "/assetbundle_a/";
        switch (Application.platform)
        {
            case RuntimePlatform.IPhonePlayer:
                tempPath += "Iphone/";
                break;
            case RuntimePlatform.Android:
                tempPath += "Android/";
                break;
            default:
                tempPath += "Editor/";
                break;
        }

        GetLocalFilePath(tempPath);
        SetChangeState(UpdataFileState.UpdateResource);
    }
    /// <summary>
    /// 获得文件夹下所有文件的路径，循环。
    /// </summary>
    /// <param name="vDirectoryPath">文件夹路径</param>
    private void GetLocalFilePath(string vDirectoryPath)
    {
        if (string.IsNullOrEmpty(vDirectoryPath))
        {
            return;
        }
        if (!Directory.Exists(vDirectoryPath))
        {
            return;
        }
        //得到文件夹下所有文件
        string[] files = Directory.GetFiles(vDirectoryPath);
        foreach (string file in files)
        {
            _localFileList.Add(file.Replace("\\", "/"));
        }
        //得到文件夹下所有的文件夹
        string[] dirList = Directory.GetDirectories(vDirectoryPath);
        foreach (string direc in dirList)
        {
            GetLocalFilePath(direc);
        }
    }
    /// <summary>
    /// Both paths are made absolute and use forward slashes, and the base gets a trailing slash.
    /// For example, ".../Android/../x" becomes ".../x" and fails. Any exception from path
    /// resolution returns false.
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
    /// <summary>
    /// Does nothing when the file is already gone.
    /// </summary>
    private void DeleteSuperfluousFile(string vFilePath)
    {
        if (!File.Exists(vFilePath))
        {
            return;
        }
        File.Delete(vFilePath);
    }
    /// <summary>
    /// 加载本地列表和http上的列表解析获得数据。
    /// </summary>
    /// <param name="vPath">本地列表路径</param>
    private bool LoadUpdateList(string vPath)
    {
        XmlDocument xml = new XmlDocument();
        xml.XmlResolver = null;
        try
        {
            xml.Load(vPath);
        }
        catch (System.Exception e)
        {
            Debug.LogError(e.Message);
            return false;
        }

        _serverVersion = int.Parse(xml.DocumentElement.GetAttribute("Version"));
        // Read before the version check, so it is set even when the items are skipped.
        VersionDownLoadUrl = xml.DocumentElement.GetAttribute("VersionDownLoadUrl");
        // Above 4, the items are not read and _serverFileList stays empty.
        if (_serverVersion > 4)
        {
            Debug.Log("Version != ServerVersion");
            CommonFunction.DebugLog("Version != ServerVersion", LogType.Log);
            return true;
        }

        // Each child element of Items gives Name, Path and MD5 attributes. A missing attribute reads
        // as an empty string.
        XmlNodeList list = xml.SelectSingleNode("Items").SelectNodes("*");//Items的所有子节点  
                // UpdateFileData is a struct, as it is used without new. Each Add therefore stores
                // a copy, and reusing ufd across iterations does not alter earlier entries.
                UpdateFileData ufd ;
        ufd.FileName = string.Empty;
        ufd.FilePath = string.Empty;
        ufd.FilteMD5 = string.Empty;

        foreach (XmlElement item in list)//遍历所有子节点  
        {
            ufd.FileName = item.GetAttribute("Name");
            ufd.FilePath = item.GetAttribute("Path");
            ufd.FilteMD5 = item.GetAttribute("MD5");
            _serverFileList.Add(ufd);
        }
        return true;
    }

    /// <summary>
    /// Names are registered only during UpdateResource. Before that, or for an unknown name, it
    /// returns the LocalPath of a freshly constructed FilePathData.
    /// </summary>
    public string GetFilePath(string vName)
    {
        FilePathData filepath = new FilePathData();
        if (flieData.ContainsKey(vName))
        {
            flieData.TryGetValue(vName, out filepath);
        }
        return filepath.LocalPath;
    }

    /// <summary>
    /// Stops the polling, so no later step runs until Initialize registers OnUpdate again.
    /// </summary>
    public void Uninitialize()
    {
        Scheduler.Instance.RemoveUpdator(OnUpdate);
    }
}
