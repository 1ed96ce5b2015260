using fogs.proto.config;
using fogs.proto.msg;

/// <summary>
/// The airport: for its fee a player flies to a cell of the board.
/// </summary>
public class AirportAction : CeilAction
{
    public int Price;

    public AirportAction(MapInfo info) : base(info)
    {
        Price = (int)info.land_price;
    }

    public void NextPlayerAfterTips()
    {
        NextPlayerAfterTips(PlayerDisplayEnd.DisplayType.AIRPORT);
    }
}
