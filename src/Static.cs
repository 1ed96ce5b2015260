/// <summary>
/// 副本类型枚举
/// </summary>
public enum DungeonTypeEnum
{
    /// <summary>
    /// None takes value 0, so the commented 1–3 codes line up with Normal, Elite and Activity.
    /// </summary>
    None,       // 1、普通 2、精英 3、活动
    Normal,
    Elite,
    Activity
}
/// <summary>
/// 副本消耗类型
/// </summary>
public enum CostTypeEnum
{
    None,       // 1、体力 2、金币 3、钻石
    HP,
    Gold,
    Daimond
}
/// <summary>
/// Typed callback that writes one value of T through the given LitJson writer.
/// </summary>
public delegate void ExporterFunc<T>(T obj, LitJson.JsonWriter writer);
internal delegate void ExporterFunc(object obj, LitJson.JsonWriter writer);
public struct FilePathData
{
    public string UrlPath;
    public string LocalPath;
}
