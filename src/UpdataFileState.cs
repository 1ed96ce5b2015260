/// <summary>
/// The steps of the asset update, in the order UpdateVersionManager runs them.
/// </summary>
public enum UpdataFileState
{
    None,
    GetSourceList,
    CheckVersion,
    GetLocalList,
    UpdateResource,
    DeleteFile,
    Over
}
