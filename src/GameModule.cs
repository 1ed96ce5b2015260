using System.Collections.Generic;
using Assets.Script.Common.StateMachine;
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// The match the player is in, and the ways out of it.
/// </summary>
public class GameModule : Singleton<GameModule>
{
    public string CurrentMap = string.Empty;
    public uint CurrentLevel;
    public int CurrentMapID;
    public int CurrentMode;
    public float RollSpeed = 1f;
    public List<GamePlayerInfo> GamePlayersData = new List<GamePlayerInfo>();
    public bool IsReconnect;
    public EnterGameResp ReconnectData;
    /// <summary>
    /// The lands a rejoin is told before the match screen starts, laid on the board when it does.
    /// </summary>
    public List<LandChangeNotify> ReconnectLands = new List<LandChangeNotify>();
    public GameMap GMap;
    public GameRule GGameRule;
    public GameNetWork GNetWork;
    public bool isInGame;
    /// <summary>
    /// The tutorial's match, which the guide scripts instead of the server's prompts.
    /// </summary>
    public bool IsGuide;
    public bool IsToStrenth;
    /// <summary>
    /// A practice guide's step that came during a match, shown once the match is left; 0 none.
    /// </summary>
    public int PracticeStepAfterMatch;
    /// <summary>
    /// The share of a price paid, in 1/10000, from the last prompt: 8000 pays 80%.
    /// </summary>
    public int DiscountNum = 10000;
    /// <summary>
    /// How many times its toll a city holding the Olympics takes, from the Olympic prompt.
    /// </summary>
    public int OlympicFactor;

    public void Initialize()
    {
        GNetWork = new GameNetWork();
        GNetWork.RegisterMsg();
    }

    /// <summary>
    /// After the connection is lost: every connection closes and the player signs in again from
    /// the login screen.
    /// </summary>
    public void DoWhenOffNet(GameObject go)
    {
        MonoSingleton<Boot>.Instance.OpenOrCloseHeartbeat(false);
        Singleton<NetWorkModule>.Instance.LoginNetWork.Closed();
        Singleton<NetWorkModule>.Instance.PlatNetWork.Closed();
        Singleton<NetWorkModule>.Instance.GameNetWork.Closed();
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(LoginState.StateName);
    }

    /// <summary>
    /// After a logout: the same way back, to sign in with another account.
    /// </summary>
    public void LogoutAndLoginAnother(GameObject go)
    {
        DoWhenOffNet(go);
    }

    /// <summary>
    /// GameState's entry: the board of the current map and the players EnterGameResp gave.
    /// </summary>
    public void StartGame()
    {
        GMap = new GameMap();
        GMap.Initialize(Singleton<PVEDataManager>.Instance.LandConfigData.GetMapInfoByID(CurrentMapID));
        GGameRule = new GameRule();
        GGameRule.Initialize(GamePlayersData);
        DiscountNum = 10000;
        Singleton<MainPlayer>.Instance.LevelUpData = null;
        isInGame = true;
        ReconnectLands.ForEach(LandChangeNotify);
        ReconnectLands.Clear();
    }

    /// <summary>
    /// GameState's exit.
    /// </summary>
    public void EndGame()
    {
        isInGame = false;
        IsGuide = false;
        IsReconnect = false;
        GMap.Uninitialize();
    }

    /// <summary>
    /// Leaves the match for the hall; the game server's connection is not needed any more.
    /// </summary>
    public void QuitGame()
    {
        Singleton<NetWorkModule>.Instance.GameNetWork.Closed();
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(HallState.StateName);
        if (PracticeStepAfterMatch != 0)
        {
            Singleton<UISystem>.Instance.ShadeUI.PveNewguid(PracticeStepAfterMatch);
            PracticeStepAfterMatch = 0;
        }
    }

    /// <summary>
    /// The strengthen tip's way out of a lost match to the item screen's strengthen page. While
    /// IsToStrenth holds, a tap on the item guide's tip comes back here instead of moving the guide
    /// on.
    /// </summary>
    public void GotoStrength()
    {
        IsToStrenth = true;
        if (isInGame)
        {
            QuitGame();
        }
        Singleton<UISystem>.Instance.ShowGameUI("PropUI");
        Singleton<UISystem>.Instance.PropUI.GoToStrengthen(null);
    }

    /// <summary>
    /// The server asks a player to decide on a cell: the cell becomes the active one and its panel
    /// opens on that player's screen. The other screens only show the player going into prison or
    /// the airport.
    /// </summary>
    public void PromptPlayerOpt(PromptPlayerOpt data)
    {
        if (!isInGame)
        {
            return;
        }
        GGameRule.ActivePlayer = GGameRule.GetPlayerByID(data.player_id);
        GGameRule.ActivePlayer.GamePlayerData.SetCurrentTurnNum(data.turn_num);
        if (data.player_id != Singleton<MainPlayer>.Instance.AccountID && data.opt_type != PlayerOptType.OPT_IN_PRISON && data.opt_type != PlayerOptType.OPT_IN_AIRPORT)
        {
            return;
        }
        GMap.ActiveCeil = GMap.GetCeil(data.land_id);
        DiscountNum = data.discount;
        GameUIControl gameUI = Singleton<UISystem>.Instance.GameUI;
        switch (data.opt_type)
        {
            case PlayerOptType.OPT_BUY_LAND:
                gameUI.ShowCityTips(data.build_list, data, data.land_id);
                break;
            case PlayerOptType.OPT_BUILD_LANDMARK:
                // The guided match shows its own prices for the landmark and the takeover.
                if (IsGuide)
                {
                    gameUI.ShowLandMarkTipsGuide(data.land_id);
                    break;
                }
                gameUI.ShowLandMarkTips(data);
                break;
            case PlayerOptType.OPT_FORCE_OCCUPY:
                if (IsGuide)
                {
                    gameUI.ShowForceOccupyGuide(data.land_id);
                    break;
                }
                gameUI.ForceOccupy(data);
                break;
            case PlayerOptType.OPT_BUY_PARK:
                gameUI.ShowParkTips(data);
                break;
            case PlayerOptType.OPT_ESCAPE_PRISON:
                gameUI.ShowPrisonTips(data);
                break;
            case PlayerOptType.OPT_IN_PRISON:
                (GMap.PrisonCeil.Action as PrisonAction).ShowPrisonEffect();
                gameUI.ShowWentinPrisontips();
                break;
            case PlayerOptType.OPT_FLY:
                gameUI.ShowAirporttips();
                break;
            case PlayerOptType.OPT_IN_AIRPORT:
                gameUI.ShowWentinAirporttips();
                break;
            case PlayerOptType.OPT_PAY_TAX:
                gameUI.ShowRevenueTips(data);
                break;
            case PlayerOptType.OPT_HOLD_OLYMPIC:
                OlympicFactor = data.olympic_factor;
                gameUI.ShowOlympicTips();
                break;
            case PlayerOptType.OPT_START:
                gameUI.ShowStartTips();
                break;
        }
    }

    public void PlayerAutoNotify(PlayerSetAuto data)
    {
        if (!isInGame)
        {
            return;
        }
        if (data.type == PlayerSetAutoType.ENABLE_AUTO)
        {
            Singleton<UISystem>.Instance.GameUI.SetAutoUI(data.player_id);
        }
        else
        {
            Singleton<UISystem>.Instance.GameUI.CancelAutoUI(data.player_id);
        }
    }

    /// <summary>
    /// A player is out of prison; the local player's money escape is answered.
    /// </summary>
    public void EscapePrisonNotify(EscapePrison data)
    {
        if (!isInGame)
        {
            return;
        }
        if (data.player_id == Singleton<MainPlayer>.Instance.AccountID)
        {
            Singleton<UISystem>.Instance.GameUI.PrisonBreak = false;
        }
        (GMap.PrisonCeil.Action as PrisonAction).ClosePrisonEffect();
    }

    public void LandChangeNotify(LandChangeNotify data)
    {
        if (!isInGame)
        {
            if (IsReconnect)
            {
                ReconnectLands.Add(data);
            }
            return;
        }
        CeilAction action = GMap.GetCeil(data.land_id).Action;
        if (action is CityAction)
        {
            (action as CityAction).BuildNet(data.owner_id, data.build_list);
        }
        else if (action is ParkAction)
        {
            (action as ParkAction).BuildNet(data.owner_id, data.build_list.Count);
        }
    }

    public void PlayerCashNotify(PlayerCashNotify data)
    {
        if (!isInGame)
        {
            return;
        }
        GGameRule.GetPlayerByID(data.player_id).GamePlayerData.SetCash(data.cash);
        Singleton<UISystem>.Instance.GameUI.UpdateGameUI();
    }

    /// <summary>
    /// A player's turn: the arrow over the player, the cell the dice send the player to and the
    /// cell the server advises; the arrows of a cell not given go. Player 0 is nobody's turn.
    /// </summary>
    public void PlayerTurnNotify(PlayerTurnNotify data)
    {
        if (!isInGame)
        {
            return;
        }
        GameUIControl gameUI = Singleton<UISystem>.Instance.GameUI;
        if (data.player_id == 0)
        {
            gameUI.CloseActivePlayerCurrentPos();
            gameUI.CloseActivePlayerTargetPos();
            gameUI.CloseActivePlayerRecommondPos();
            return;
        }
        GGameRule.ActivePlayer = GGameRule.GetPlayerByID(data.player_id);
        GGameRule.ActivePlayer.GamePlayerData.TargetPos = data.target_land;
        gameUI.ShowActivePlayerCurrentPos(data.player_id);
        if (data.target_land != 0)
        {
            gameUI.ShowActivePlayerTargetPos(data.target_land, data.player_id);
        }
        else
        {
            gameUI.CloseActivePlayerTargetPos();
        }
        if (data.recommend_land != 0)
        {
            gameUI.ShowActivePlayerRecommondPos(data.recommend_land, data.player_id);
        }
        else
        {
            gameUI.CloseActivePlayerRecommondPos();
        }
    }

    /// <summary>
    /// A player signed a cell; cell 0 takes every player's sign off.
    /// </summary>
    public void PlayerSignLandNotify(PlayerSignLand data)
    {
        if (!isInGame)
        {
            return;
        }
        if (data.land_id != 0)
        {
            Singleton<UISystem>.Instance.GameUI.ShowRecommendPos(data.player_id, data.land_id);
        }
        else
        {
            Singleton<UISystem>.Instance.GameUI.CloseRecommendPos();
        }
    }

    /// <summary>
    /// The tips over a player or a cell; a player tip of no text closes the player's tip.
    /// </summary>
    public void PlayerTipsNotify(PlayerTipsNotify data)
    {
        if (!isInGame)
        {
            return;
        }
        GameUIControl gameUI = Singleton<UISystem>.Instance.GameUI;
        GameTipsData tips = MonoSingleton<Boot>.Instance.GameTipsConfigData.GetGamePlayerTips(data.tips_id);
        string content = tips != null ? tips.Content.Replace("\\n", "\n") : string.Empty;
        switch (data.type)
        {
            case fogs.proto.msg.PlayerTipsNotify.TipsType.PLAYER_TIPS:
                if (tips != null)
                {
                    gameUI.ShowPlayerTips(data.player_id, content);
                }
                else
                {
                    gameUI.ClosePlayerTips();
                }
                break;
            case fogs.proto.msg.PlayerTipsNotify.TipsType.CEIL_TIPS:
                gameUI.ShowCeilTips(data.land_id, content, data.time > 0, data.time);
                break;
            case fogs.proto.msg.PlayerTipsNotify.TipsType.DOUBLE_TOLL:
                if (data.num != 0)
                {
                    gameUI.ShowPlayerDoubleTollEff(data.player_id);
                }
                else
                {
                    gameUI.ClosePlayerDoubleTollEff(data.player_id);
                }
                break;
            case fogs.proto.msg.PlayerTipsNotify.TipsType.GET_MONEY:
                gameUI.ShowPlayerGetMoneyTips(data.player_id, content, data.num);
                break;
            case fogs.proto.msg.PlayerTipsNotify.TipsType.PAY_MONEY:
                gameUI.ShowPlayerPayMoneyTips(data.player_id, content, data.num);
                // The local player's own payment is also counted out on the screen.
                if (data.player_id == Singleton<MainPlayer>.Instance.AccountID)
                {
                    gameUI.ShowPlayerPayMoneyNum(data.num);
                }
                break;
        }
    }

    /// <summary>
    /// The match raised a player's level; the local player's level-up shows at the settlement.
    /// </summary>
    public void PlayerLevelUpNotify(PlayerLevelUpNotify data)
    {
        if (data.player_id == Singleton<MainPlayer>.Instance.AccountID)
        {
            Singleton<MainPlayer>.Instance.RoleLevel = data.level;
            LevelUpData levelUp = new LevelUpData();
            levelUp.level = data.level;
            Singleton<MainPlayer>.Instance.LevelUpData = levelUp;
        }
    }

    /// <summary>
    /// How far the solo level's pass conditions are met; the conditions panel reads it.
    /// </summary>
    public void LevelPassConditionNotify(UpdateLevelPassCondition data)
    {
        if (!isInGame)
        {
            return;
        }
        GGameRule.levelPassCondition = data;
    }

    /// <summary>
    /// The solo level is over: the result and the item won are kept for the settlement and the
    /// award boxes, which follow the conditions panel.
    /// </summary>
    public void LevelGameResultNotify(NotifyLevelGameResult data)
    {
        if (!isInGame)
        {
            return;
        }
        GGameRule.notifyLevelGameResult = data;
        ItemData item = new ItemData();
        item.type = data.item_type;
        item.id = data.item_id;
        item.num = data.item_num;
        GGameRule.pveAwardItemData = item;
        Singleton<UISystem>.Instance.GameUI.OnShowPVEPassConditions(data);
    }
}
