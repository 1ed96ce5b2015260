using fogs.proto.msg;

/// <summary>
/// The game type chosen in the hall, and the one the server put the player in.
/// </summary>
public class ChooseGameTypeModule
{
    public GameModel MainGameModel;
    public uint MainGameType;
    public uint MainGameDiffculty;

    public void Initialize()
    {
    }
}
