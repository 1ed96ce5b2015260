using fogs.proto.msg;

/// <summary>
/// The game type chosen in the hall, and the one the server put the player in.
/// </summary>
public class ChooseGameTypeModule : Singleton<ChooseGameTypeModule>
{
    public GameModel MainGameModel;
    public uint MainGameType;
    public uint MainGameDiffculty;

    public void Initialize()
    {
    }

    /// <summary>
    /// A room against other players at this difficulty; the server answers with the roommates.
    /// </summary>
    public void EnterRoom(uint difficulty)
    {
        MainGameModel = GameModel.GM_PVP;
        MainGameDiffculty = difficulty;
        EnterRoomRequest data = new EnterRoomRequest();
        data.difficulty = difficulty;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<EnterRoomRequest>(0, data, (uint)Protocol.LOBBY_ENTER_ROOM_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// A match alone at this difficulty; the server starts it at once or answers why not.
    /// </summary>
    public void EnterStandAloneGame(uint difficulty)
    {
        MainGameModel = GameModel.GM_STAND_ALONE;
        MainGameDiffculty = difficulty;
        EnterStandAloneGame data = new EnterStandAloneGame();
        data.difficulty = difficulty;
        Singleton<NetWorkModule>.Instance.PlatNetWork.SendMsg<EnterStandAloneGame>(0, data, (uint)Protocol.LOBBY_SINGLE_GAME, Singleton<MainPlayer>.Instance.AccountID);
    }
}
