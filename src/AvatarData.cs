/// <summary>
/// One row of the avatar table.
/// </summary>
public class AvatarData
{
    public int ID;
    public string Icon;
    /// <summary>
    /// Where it is worn: 1 the hair, 2 the body. One avatar of each part is worn at a time.
    /// </summary>
    public int Part;
}
