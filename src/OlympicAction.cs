using fogs.proto.config;

/// <summary>
/// The Olympic cell: for its fee a player holds the games in a city, raising its toll.
/// </summary>
public class OlympicAction : CeilAction
{
    public int OlympicPrice;

    public OlympicAction(MapInfo info) : base(info)
    {
        OlympicPrice = (int)info.land_price;
    }
}
