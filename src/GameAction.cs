using fogs.proto.config;

/// <summary>
/// The mini-game cell.
/// </summary>
public class GameAction : CeilAction
{
    /// <summary>
    /// The fee of the mini-game.
    /// </summary>
    public int Stake2;

    public GameAction(MapInfo info) : base(info)
    {
        Stake2 = (int)info.land_price;
    }
}
