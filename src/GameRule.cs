using System.Collections.Generic;
using fogs.proto.msg;

/// <summary>
/// The rules of the match being played.
/// </summary>
public class GameRule
{
    /// <summary>
    /// The round and time limits of the match, from EnterGameResp.
    /// </summary>
    public static uint TotalRound;
    public static uint TotalTime;

    /// <summary>
    /// The match's players in the game server's order.
    /// </summary>
    public List<PlayerController> AllPlayers = new List<PlayerController>();
    /// <summary>
    /// The player the last prompt asked to decide.
    /// </summary>
    public PlayerController ActivePlayer;
    /// <summary>
    /// The player whose details are open.
    /// </summary>
    public PlayerController CurrentPlayer;
    public bool IsQuitMidWay;
    public NotifyLevelGameResult notifyLevelGameResult;
    public UpdateLevelPassCondition levelPassCondition;
    public ItemData pveAwardItemData;

    public void Initialize(List<GamePlayerInfo> players)
    {
        int uiPos = 2;
        for (int i = 0; i < players.Count; i++)
        {
            PlayerController player = new PlayerController();
            player.GamePlayerData = new GamePlayerData(players[i]);
            player.MybuildingColor = i + 1;
            if (players[i].accid == Singleton<MainPlayer>.Instance.AccountID)
            {
                player.GamePlayerData.GameUIPosition = 1;
            }
            else
            {
                player.GamePlayerData.GameUIPosition = uiPos++;
            }
            AllPlayers.Add(player);
        }
    }

    /// <summary>
    /// Null for an id not in the match.
    /// </summary>
    public PlayerController GetPlayerByID(uint playerId)
    {
        foreach (PlayerController player in AllPlayers)
        {
            if (player.GamePlayerData.PlayerID == playerId)
            {
                return player;
            }
        }
        return null;
    }

    public PlayerController GetPlayerByUIpos(int uiPos)
    {
        foreach (PlayerController player in AllPlayers)
        {
            if (player.GamePlayerData.GameUIPosition == uiPos)
            {
                return player;
            }
        }
        return null;
    }
}
