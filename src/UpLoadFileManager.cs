/*
 * Handles player head photos: default gender pictures, an Android crop picker, upload of a cropped
 * image, and download with a local cache. On Android, Initialize creates the plugin with this
 * object's name and crop settings. OpenPhoto stores the target file name and opens the picker.
 * AfterPictureCut takes a base64 image, hands a texture to mCallBack and starts UpLoadFile. After
 * a successful upload, the bytes are cached and their MD5 becomes the player's icon. LoadPhoto
 * uses the cached copy when it exists and its MD5 matches, or when no MD5 is given; otherwise
 * GetPhoto downloads it.
 */
using UnityEngine;
using System.Collections;
using System;
using Assets.Script;
using System.IO;

public class UpLoadFileManager : MonoSingleton<UpLoadFileManager>
{
    public delegate void GetPic(Texture2D tex);

    //优化后要上传的文件的宽和高以及上传时的质量
    const int CROP_X = 1280/10;    
    const int CROP_Y = 1280/10;
    const int ASPECT_X = 1;
    const int ASPECT_Y = 1;
    const int QUALITY = 30;
    private string _fileName;
    public Texture2D mManPic;
    public Texture2D mWomanPic;
    public GetPic mCallBack = null;
    /// <summary>
    /// Created only on Android and only once. It stays null on other platforms.
    /// </summary>
    private AndroidJavaObject jo;
    private string _openPhotoFunctionName = "startPicCut";

    /// <summary>
    /// Can be called repeatedly: each texture is loaded only while it is still null, and the plugin
    /// is created only while jo is null.
    /// </summary>
    public void Initialize()
    {
        if (null == mManPic)
        {
            mManPic = ResourceLoadManager.Instance.LoadTexture(string.Format("Textures/Head/{0}", "man")) as Texture2D;
        }
        if (null == mManPic)
        {
            // Logs when the man texture could not be loaded.
            CommonFunction.DebugLog("mManPic", LogType.Log);
        }
        if (null == mWomanPic)
        {
            mWomanPic = ResourceLoadManager.Instance.LoadTexture(string.Format("Textures/Head/{0}", "woman")) as Texture2D;
        }

        if (Application.platform == RuntimePlatform.Android && null == jo)
        {
            //安卓特有
            AndroidJavaClass jc = new AndroidJavaClass("com.u3dplugin.piccut.PluginPicCut");
            //参数分别为调用这个方法的unity对应挂载脚本的对象名称（用于安卓java代码回调这个对象的方法），截取图片宽x高，XY比例x:y，图片质量
            jo = jc.CallStatic<AndroidJavaObject>("getInstance", gameObject.name, CROP_X, CROP_Y, ASPECT_X, ASPECT_Y, QUALITY);
        }
    }

    /// <summary>
    /// The picture of a player without a photo, by gender (0 is female).
    /// </summary>
    public Texture2D DefaultPhoto(uint gender)
    {
        // Any value other than 0 returns mManPic.
        return gender == 0 ? mWomanPic : mManPic;
    }

    /// <summary>
    /// Starts from a 4x4 texture that LoadImage resizes to the decoded image. If the string is not
    /// valid base64, the error is logged and that 4x4 texture is returned, so the result is never
    /// null.
    /// </summary>
    public Texture2D Base64StrToTex(string base64)
    {
        Texture2D tx = new Texture2D(4, 4);
        try
        {
            byte[] bytes = Convert.FromBase64String(base64);
            tx.LoadImage(bytes);
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
        }
        return tx;
    }

    /// <summary>
    /// 处理图片裁切后并把数据上传到服务器
    /// </summary>
    /// <param name="result"></param>
    public void AfterPictureCut(string result)
    {
        // The callback gets the texture before the upload starts, so the display does not wait for
        // the server.
        Texture2D tx = Base64StrToTex(result);
        if (mCallBack != null)
        {
            mCallBack(tx);
        }
        byte[] saveBytes = Convert.FromBase64String(result);

        StartCoroutine(UpLoadFile(saveBytes));
    }

    /// <summary>
    /// Sends the bytes as multipart field fileUpload under _fileName and, once the server has them,
    /// caches them locally and stores their MD5 as the player's head icon.
    /// </summary>
    IEnumerator UpLoadFile(byte[] bytes)
    {
        WWWForm form = new WWWForm();
        form.AddField("enctype", "multipart/form-data");
        // The upload is named by _fileName, which OpenPhoto set before the picker opened, for
        // example "1234.png".
        form.AddBinaryData("fileUpload", bytes, _fileName, "image/png");
        WWW www = new WWW(GameSettings.FileHost + "/uploadFile/ReceiveFile.php", form);

        // Suspends the coroutine until the request has finished.
        yield return www;
        if (www.error != null)
        {
            CommonFunction.DebugLog("www.error" + www.error, LogType.Log);
            // The icon must name a photo the server holds, so a failed upload records nothing.
            www.Dispose();
            yield break;
        }
        else
		{
			CommonFunction.DebugLog("Finish", LogType.Log);
		}
        www.Dispose();
        // _fileName already ends in ".png", so the no-suffix path is used.
        string localPath = GetFileLocalPathNoSuffix(_fileName);
        CommonFunction.WriteFile(bytes, localPath);
        // The MD5 is taken from the file just written, so it matches what LoadPhoto later computes
        // for the cached copy.
        if (!string.IsNullOrEmpty(localPath))
        {
            string localMd5 = string.Empty;
            CommonFunction.GetFileMD5(localPath, out localMd5);
            Singleton<MainPlayer>.Instance.MainPlayernetwork.SetHeadPicMD5(localMd5);
            Singleton<MainPlayer>.Instance.Icon = localMd5;
        }

        System.GC.Collect();
     }

    /// <summary>
    /// Calls Initialize first so that jo exists before the picker call. The file name must be set
    /// now, because UpLoadFile reads it after the crop returns.
    /// </summary>
    public void OpenPhoto(string vName)
    {
        Initialize();
        _fileName = string.Format("{0}.png", vName);
        jo.Call(_openPhotoFunctionName);
    }

    /// <summary>
    /// Downloads from a folder derived from the numeric name. For vName "12345", 12345 % 1000 + 1 =
    /// 346, giving /uploadFile/upload/346/12345.png. A name that does not parse logs an error and
    /// leaves id 0, which gives folder 1.
    /// </summary>
    public IEnumerator GetPhoto(string vName, GetPic vGetPic = null)
    {
        int id = 0;
        if (!int.TryParse(vName, out id))
        {
            Debug.LogError("GetPhoto Error");
        }
        id = (id % 1000) + 1;
        string url = string.Format(GameSettings.FileHost + "/uploadFile/upload/{0}/{1}.png", id, vName);
        WWW www = new WWW(url);
        yield return www;
        if (vGetPic != null)
        {
            Texture2D tx = null;
            // The texture goes to the callback first, and then the bytes are cached under the same
            // path LoadPhoto checks. Without a callback nothing is cached.
            if (www.error == null)
            {
                tx = www.texture;
                vGetPic(tx);
                string localPath = GetFileLocalPath(vName);
                CommonFunction.WriteFile(www.bytes, localPath);
            }
            else
            {
                vGetPic(null);
            }
            vGetPic = null;
        }

        www.Dispose();
    }

    /// <summary>
    /// All four listed platforms use the same path. For example, "42" gives
    /// persistentDataPath/GamePotho/42.png. Any other platform gets an empty string.
    /// </summary>
    public string GetFileLocalPath(string path)
    {
        string localPath = string.Empty;
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                localPath = string.Format(Application.persistentDataPath + "/GamePotho/{0}.png", path);
                break;
            case RuntimePlatform.WindowsPlayer:
                localPath = string.Format(Application.persistentDataPath + "/GamePotho/{0}.png", path);
                break;
            case RuntimePlatform.IPhonePlayer:
                localPath = string.Format(Application.persistentDataPath + "/GamePotho/{0}.png", path);
                break;
            case RuntimePlatform.WindowsEditor:
                localPath = string.Format(Application.persistentDataPath + "/GamePotho/{0}.png", path);
                break;
        }
        return localPath;
    }
    /// <summary>
    /// Same as GetFileLocalPath but adds no ".png", for names that already end in it. Unlisted
    /// platforms get an empty string.
    /// </summary>
    public string GetFileLocalPathNoSuffix(string path)
    {
        string localPath = string.Empty;
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                localPath = string.Format(Application.persistentDataPath + "/GamePotho/{0}", path);
                break;
            case RuntimePlatform.WindowsPlayer:
                localPath = string.Format(Application.persistentDataPath + "/GamePotho/{0}", path);
                break;
            case RuntimePlatform.IPhonePlayer:
                localPath = string.Format(Application.persistentDataPath + "/GamePotho/{0}", path);
                break;
            case RuntimePlatform.WindowsEditor:
                localPath = string.Format(Application.persistentDataPath + "/GamePotho/{0}", path);
                break;
        }
        return localPath;
    }

    /// <summary>
    /// A cached file is used when no md5 is passed or when its MD5 equals md5. A mismatched hash or
    /// a missing file falls through to a download, which refreshes the cache when a callback is
    /// given.
    /// </summary>
    public void LoadPhoto(string vName, GetPic vGetPic = null, string md5 = "")
    {
        string localPath = GetFileLocalPath(vName);

        if (File.Exists(localPath))
        {
            if (!string.IsNullOrEmpty(md5))
            {
                string localMd5 = string.Empty;
                CommonFunction.GetFileMD5(localPath, out localMd5);
                if (localMd5 == md5)
                {
                    StartCoroutine(ResourceLoadManager.Instance.GetLocalRes(localPath, vGetPic));
                    return;
                }
            }
            else
            {
                StartCoroutine(ResourceLoadManager.Instance.GetLocalRes(localPath, vGetPic));
                return;
            }
        }
        
        StartCoroutine(GetPhoto(vName, vGetPic));
    }

    /// <summary>
    /// The integer Random.Range excludes its maximum, so sex 1 picks a name from 201 to 399 and any
    /// other value picks one from 1 to 199. GetPhoto then maps, for example, 250 to folder 251.
    /// </summary>
    public void LoadPhotoBySex(int sex, GetPic vGetPic)
    {
        string vName = string.Empty;
        if (sex == 1)
        {
            vName = UnityEngine.Random.Range(201, 400).ToString();
        }
        else
        {
            vName = UnityEngine.Random.Range(1, 200).ToString();
        }

        StartCoroutine(GetPhoto(vName, vGetPic));
    }
   
}
