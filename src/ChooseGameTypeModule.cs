/// <summary>
/// The game type chosen in the hall, and the one the server put the player in.
/// </summary>
public class ChooseGameTypeModule
{
    public uint MainGameModel;
    public uint MainGameType;
    public uint MainGameDiffculty;

    public void Initialize()
    {
    }
}
