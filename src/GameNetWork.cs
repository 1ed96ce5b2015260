/*
 * Carries the match's traffic with the game server in both directions. Each Send method fills one
 * protobuf message and passes it to NetWorkModule's game connection with 0, the protocol id and
 * the local account id. Each On handler deserializes its message from the stream and hands it to
 * the matching GameModule method. RegisterMsg ties protocol ids to those handlers;
 * GameModule.Initialize calls it, and without that call no notice reaches GameModule. The type,
 * accountid and length arguments of the handlers go unused here.
 */
using System.Collections.Generic;
using System.IO;
using fogs.proto.msg;
using ProtoBuf;

/// <summary>
/// The match's traffic with the game server: the player's choices go out on the game connection,
/// and the server's prompts and notices come back to GameModule.
/// </summary>
public class GameNetWork
{
    /// <summary>
    /// GameModule.PlayerAutoNotify brings the change back for each player, and the UI marks or
    /// unmarks that player as auto.
    /// </summary>
    public void SendPlayerSetAuto(PlayerSetAutoType type)
    {
        PlayerSetAuto data = new PlayerSetAuto();
        data.player_id = Singleton<MainPlayer>.Instance.AccountID;
        data.type = type;
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_PLAYER_SET_AUTO_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendPlayerFinishTurn()
    {
        // The message carries no fields; the protocol id alone ends the turn.
        PlayerFinishTurn data = new PlayerFinishTurn();
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_PLAYER_FINISH_TURN_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// builds holds the stages chosen: 0 the land, 1 to 3 the buildings, 4 the landmark.
    /// </summary>
    public void SendBuyLand(int landId, List<int> builds)
    {
        BuyLand data = new BuyLand();
        data.land_id = landId;
        // The list is copied into the message as given. For example, [0, 1, 2] buys the land with
        // the first two buildings, and an empty list sends no stage.
        data.build_list.AddRange(builds);
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_BUY_LAND_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendForceOccupyCity(int landId)
    {
        // Answers an OPT_FORCE_OCCUPY prompt, whose panel is shown by GameUI.ForceOccupy or by the
        // guide's own version.
        ForceOccupyCity data = new ForceOccupyCity();
        data.land_id = landId;
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_FORCE_OCCUPY_CITY_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendBuyPark(int landId)
    {
        // Answers the OPT_BUY_PARK prompt; the result comes back as a LandChangeNotify, which
        // builds the park on the board.
        BuyPark data = new BuyPark();
        data.land_id = landId;
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_BUY_PARK_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    /// <summary>
    /// type 1 pays money, 2 uses the card, 3 tries a roll.
    /// </summary>
    public void SendEscapePrison(int type)
    {
        EscapePrison data = new EscapePrison();
        // The player id is always the local account's. The server's EscapePrison notice then
        // clears PrisonBreak for this player and closes the prison effect.
        data.player_id = Singleton<MainPlayer>.Instance.AccountID;
        data.type = type;
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_ESCAPE_PRISON_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendPlayerCancelOpt(CancelOpt opt)
    {
        PlayerCancelOpt data = new PlayerCancelOpt();
        // Declines the pending choice named by opt.
        data.opt = opt;
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_PLAYER_CANCEL_OPT_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendPlayerDisplayEnd(PlayerDisplayEnd.DisplayType type, int param)
    {
        // Reports that a display of the given type has finished on this screen; param is passed
        // through unchanged.
        PlayerDisplayEnd data = new PlayerDisplayEnd();
        data.type = type;
        data.param = param;
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_PLAYER_DISPLAY_END_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendPlayerLeaveGame(GameModel model)
    {
        // Reports leaving the match with the match model.
        PlayerLeaveGame data = new PlayerLeaveGame();
        data.model = model;
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_PLAYER_LEAVE_GAME_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendPlayerSignLand(int landId)
    {
        // The server echoes signs as PlayerSignLandNotify, where land 0 takes every player's sign
        // off the board.
        PlayerSignLand data = new PlayerSignLand();
        data.land_id = landId;
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_PLAYER_SIGN_LAND_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendPlayerFlyTo(int landId)
    {
        // Answers the OPT_FLY prompt with the destination cell.
        PlayerFlyTo data = new PlayerFlyTo();
        data.land_id = landId;
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_PLAYER_FLY_TO_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void SendHoldOlympic(int landId)
    {
        // Answers the OPT_HOLD_OLYMPIC prompt; the toll factor shown for it was stored from that
        // prompt.
        HoldOlympic data = new HoldOlympic();
        data.land_id = landId;
        Singleton<NetWorkModule>.Instance.GameNetWork.SendMsg(0, data, (uint)Protocol.GAME_HOLD_OLYMPIC_REQUEST, Singleton<MainPlayer>.Instance.AccountID);
    }

    public void OnPromptPlayerOpt(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // protobuf-net reads the message from the stream's current position. GameModule drops most
        // notices, this one included, while no match is running.
        PromptPlayerOpt data = Serializer.Deserialize<PromptPlayerOpt>(msg);
        Singleton<GameModule>.Instance.PromptPlayerOpt(data);
    }

    public void OnPlayerAutoNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        PlayerSetAuto data = Serializer.Deserialize<PlayerSetAuto>(msg);
        Singleton<GameModule>.Instance.PlayerAutoNotify(data);
    }

    public void OnEscapePrisonNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        EscapePrison data = Serializer.Deserialize<EscapePrison>(msg);
        Singleton<GameModule>.Instance.EscapePrisonNotify(data);
    }

    public void OnLandChangeNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // Outside a match, GameModule keeps this notice only during a rejoin and lays it on the
        // board once StartGame runs.
        LandChangeNotify data = Serializer.Deserialize<LandChangeNotify>(msg);
        Singleton<GameModule>.Instance.LandChangeNotify(data);
    }

    public void OnPlayerCashNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        PlayerCashNotify data = Serializer.Deserialize<PlayerCashNotify>(msg);
        Singleton<GameModule>.Instance.PlayerCashNotify(data);
    }

    public void RegisterMsg()
    {
        // Each protocol id gets one handler.
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_PROMPT_PLAYER_OPT_NOTIFY, OnPromptPlayerOpt);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_PLAYER_AUTO_NOTIFY, OnPlayerAutoNotify);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_ESCAPE_PRISON_NOTIFY, OnEscapePrisonNotify);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_LAND_CHANGE_NOTIFY, OnLandChangeNotify);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_PLAYER_CASH_NOTIFY, OnPlayerCashNotify);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_PLAYER_TURN_NOTIFY, OnPlayerTurnNotify);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_PLAYER_SIGN_LAND_NOTIFY, OnPlayerSignLandNotify);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_PLAYER_TIPS_NOTIFY, OnPlayerTipsNotify);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_LEVEL_PASS_CONDITION_NOTIFY, OnLevelPassCondition);
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_LEVEL_GAME_RESULT_NOTIFY, OnLevelGameResult);
        // This notice's handler is the one GameModule method here that also acts outside a match;
        // the level-up it records is shown at the settlement.
        Singleton<NetWorkModule>.Instance.Register((uint)Protocol.GAME_PLAYER_LEVEL_UP_NOTIFY, OnPlayerLevelUpNotify);
    }

    public void OnPlayerTurnNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // A player id of 0 in this notice closes the current, target and recommended arrows.
        PlayerTurnNotify data = Serializer.Deserialize<PlayerTurnNotify>(msg);
        Singleton<GameModule>.Instance.PlayerTurnNotify(data);
    }

    public void OnPlayerSignLandNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        PlayerSignLand data = Serializer.Deserialize<PlayerSignLand>(msg);
        Singleton<GameModule>.Instance.PlayerSignLandNotify(data);
    }

    public void OnPlayerTipsNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // The tip text is looked up by tips_id on the GameModule side; an unknown id gives empty
        // text, and for a player tip it closes the tip.
        PlayerTipsNotify data = Serializer.Deserialize<PlayerTipsNotify>(msg);
        Singleton<GameModule>.Instance.PlayerTipsNotify(data);
    }

    public void OnLevelPassCondition(uint type, MemoryStream msg, uint accountid, uint length)
    {
        UpdateLevelPassCondition data = Serializer.Deserialize<UpdateLevelPassCondition>(msg);
        Singleton<GameModule>.Instance.LevelPassConditionNotify(data);
    }

    public void OnLevelGameResult(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // GameModule keeps the result and the awarded item, then opens the pass conditions panel.
        NotifyLevelGameResult data = Serializer.Deserialize<NotifyLevelGameResult>(msg);
        Singleton<GameModule>.Instance.LevelGameResultNotify(data);
    }

    public void OnPlayerLevelUpNotify(uint type, MemoryStream msg, uint accountid, uint length)
    {
        // A level change for a player other than the local one is ignored.
        PlayerLevelUpNotify data = Serializer.Deserialize<PlayerLevelUpNotify>(msg);
        Singleton<GameModule>.Instance.PlayerLevelUpNotify(data);
    }
}
