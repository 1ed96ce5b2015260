using fogs.proto.msg;

/// <summary>
/// What the match knows of a player, from the game server's GamePlayerInfo and its later notices.
/// </summary>
public class GamePlayerData
{
    public uint PlayerID;
    public string PlayerName;
    public int Level;
    public uint Gender;
    public string Signature;
    public string Location;
    public Properties MyProperties;
    public bool IsAuto;
    public uint MyCardID;
    /// <summary>
    /// The cell the player is heading for.
    /// </summary>
    public int TargetPos;
    /// <summary>
    /// The seat on the screen: 1 is the local player, the others 2 to 4 in the match's order.
    /// </summary>
    public int GameUIPosition;
    private int _cash;
    private int _turnNum = 1;

    public GamePlayerData(GamePlayerInfo info)
    {
        PlayerID = info.accid;
        PlayerName = info.name;
        Level = info.level;
        Gender = info.gender;
        Signature = info.signature;
        Location = info.location;
        MyProperties = info.props;
        if (MyProperties == null)
        {
            MyProperties = new Properties();
        }
        MyCardID = info.card_id;
        _cash = info.cash;
    }

    public int GetCash()
    {
        return _cash;
    }

    public void SetCash(int cash)
    {
        _cash = cash;
    }

    /// <summary>
    /// The player's turns so far, counting the one being played, as the server's prompts tell.
    /// </summary>
    public int GetCurrentTurnNum()
    {
        return _turnNum;
    }

    public void SetCurrentTurnNum(int turnNum)
    {
        _turnNum = turnNum;
    }
}
