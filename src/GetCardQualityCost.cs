/*
 * Reads every row of the config table into a dictionary keyed by quality when it is constructed,
 * then answers lookups from that dictionary without reading the file again.
 */
using System.Collections.Generic;

/// <summary>
/// What a draw of the item screen costs, by the quality drawn,
/// Resources/Config/GetCardQualityCost.txt.
/// </summary>
public class GetCardQualityCost
{
    private readonly Dictionary<int, CardQualityCostDate> _data = new Dictionary<int, CardQualityCostDate>();

    public GetCardQualityCost()
    {
        foreach (Dictionary<string, string> row in ConfigReader.Read("GetCardQualityCost"))
        {
            CardQualityCostDate data = new CardQualityCostDate();
            data.quality = int.Parse(row["quality"]);
            data.costnum = int.Parse(row["costnum"]);
            // A later row with the same quality overwrites an earlier one.
            _data[data.quality] = data;
        }
    }

    public CardQualityCostDate GetCostData(int quality)
    {
        CardQualityCostDate data;
        // A quality with no row leaves data null.
        _data.TryGetValue(quality, out data);
        return data;
    }
}
