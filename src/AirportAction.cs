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

    /// <summary>
    /// The server waits for the went-in tip to end before it moves on to the next player.
    /// </summary>
    public void NextPlayerAfterTips()
    {
        Singleton<GameModule>.Instance.GNetWork.SendPlayerDisplayEnd(PlayerDisplayEnd.DisplayType.AIRPORT, CeilID);
    }
}
