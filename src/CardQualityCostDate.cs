/// <summary>
/// The cost of a draw of one quality.
/// </summary>
public class CardQualityCostDate
{
    public int quality;
    public int costnum;
}
