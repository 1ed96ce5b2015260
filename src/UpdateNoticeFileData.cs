/// <summary>
/// One entry of the Notice_Events list: a notice or an event, with the picture it shows and the
/// screen it leads to.
/// </summary>
public class UpdateNoticeFileData
{
    public int ID;
    public int Type;
    public string Tittle = string.Empty;
    public string Description = string.Empty;
    public string TextureName = string.Empty;
    public string UIName = string.Empty;
}
