/// <summary>
/// An item of the items' table.
/// </summary>
public class PropDate
{
    public uint id;
    public string name;
    public string spritename;
    public string specification;
    public int quality;
    public int maxlevel;
}
