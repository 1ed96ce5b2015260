/// <summary>
/// One file of the server's asset list: its name, its path under the list's folder and its MD5.
/// </summary>
public struct UpdateFileData
{
    public string FileName;
    public string FilePath;
    public string FilteMD5;
}
