/// <summary>
/// The experience to pass one level, for an item of each quality.
/// </summary>
public class PropDate_viceExp
{
    public int level;
    public int quality1;
    public int quality2;
    public int quality3;
    public int quality4;
    public int quality5;
    public int quality6;
}
