using fogs.proto.config;
using fogs.proto.msg;

/// <summary>
/// What a cell does. Chance and tax cells need no more than this; the other kinds extend it with
/// their figures from the map table.
/// </summary>
public class CeilAction
{
    public int CeilID;

    public CeilAction(MapInfo info)
    {
        CeilID = (int)info.id;
    }

    /// <summary>
    /// The server waits for a went-in tip to end before it moves on to the next player; every
    /// screen shows the tip, and the player it concerns tells its end.
    /// </summary>
    public void NextPlayerAfterTips(PlayerDisplayEnd.DisplayType type)
    {
        if (Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.PlayerID == Singleton<MainPlayer>.Instance.AccountID)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerDisplayEnd(type, CeilID);
        }
    }
}
