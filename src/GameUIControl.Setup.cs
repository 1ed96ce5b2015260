using System.Collections.Generic;
using Assets.Script.Common;
using Assets.Script.GameObjEx;
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// The match screen: its view, the state its parts share, and the buttons joined to their
/// handlers. _ui is null while the screen is closed, which every handler checks first.
/// </summary>
public partial class GameUIControl : UIBase
{
    public GameUI _ui;
    /// <summary>
    /// A money escape from prison has been sent and not yet answered.
    /// </summary>
    public bool PrisonBreak;
    /// <summary>
    /// The number the tutorial's scripted roll shows.
    /// </summary>
    public int GuideWantedDiceNum;
    /// <summary>
    /// The decision panels open now.
    /// </summary>
    public List<GameObject> OpeningGameUI = new List<GameObject>();
    /// <summary>
    /// The text prefab of a seat's chat bubble.
    /// </summary>
    public GameObject BubbleInfoText;
    public GameObject PlayerTips;
    public GameObject ActivePlayerCurrentPos;
    public GameObject ActivePlayerTargetPos;
    public GameObject ActivePlayerRecommondPos;
    /// <summary>
    /// The cell of the introduction shown last, which the sign button signs; 0 is none.
    /// </summary>
    public int SignLandId;
    private Vector3 BubbleChatInGamePos1_2 = new Vector3(10f, 0f, 0f);
    private Vector3 BubbleChatInGamePos3_4 = new Vector3(-10f, 0f, 0f);
    private int _bubbleChatMaxWidth = 240;
    private bool _canGetAward;
    private int _npcTalkCounter;
    /// <summary>
    /// The repeating timers registered, so a second start adds none.
    /// </summary>
    private List<string> FunctionName = new List<string>();

    public override void Initialize()
    {
        _ui = new GameUI();
        _ui.Initialize();
        BubbleInfoText = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/ItemPrefabs/BubbleInfoText");
        UIEventListener.Get(_ui._p1Head).onClick = OnClickHead;
        UIEventListener.Get(_ui._p2Head).onClick = OnClickHead;
        UIEventListener.Get(_ui._p3Head).onClick = OnClickHead;
        UIEventListener.Get(_ui._p4Head).onClick = OnClickHead;
        UIEventListener.Get(_ui._cancelAuto).onClick = OnClickCancelAuto;
        UIEventListener.Get(_ui._singleButtonQuit.gameObject).onClick = SingleQuit;
        UIEventListener.Get(_ui._singleQuitYes).onClick = SingleQuitYes;
        UIEventListener.Get(_ui._singleQuitNo).onClick = SingleQuitNo;

        UIEventListener.Get(_ui._tgOccupy.gameObject).onClick = OnClickBuild;
        UIEventListener.Get(_ui._tgBuilding1.gameObject).onClick = OnClickBuild;
        UIEventListener.Get(_ui._tgBuilding2.gameObject).onClick = OnClickBuild;
        UIEventListener.Get(_ui._tgBuilding3.gameObject).onClick = OnClickBuild;
        UIEventListener.Get(_ui._sureBuyCity).onClick = SureToBuyCity;
        UIEventListener.Get(_ui._cancelBuyCity).onClick = CancelBuyCity;
        UIEventListener.Get(_ui._sureLandMark).onClick = SureToBuildLandMark;
        UIEventListener.Get(_ui._cancelLandMark).onClick = CancelLandMark;
        UIEventListener.Get(_ui._sureForceOccupy).onClick = SureToForceOccupy;
        UIEventListener.Get(_ui._cancelForceOccupy).onClick = CancelForceOccupy;
        UIEventListener.Get(_ui._sureOccupyPark).onClick = OccupyPark;
        UIEventListener.Get(_ui._cancelOccupyPark).onClick = CancelOccupyPark;
        UIEventListener.Get(_ui._escapeByCard).onClick = EscapeByCard;
        UIEventListener.Get(_ui._escapeByMoney).onClick = EscapeByMoney;
        UIEventListener.Get(_ui._escapeByRoll).onClick = EscapeByRoll;
        UIEventListener.Get(_ui._cancelFly.gameObject).onClick = CancelFly;
        UIEventListener.Get(_ui._surePayRevenue).onClick = SureToPayRevenue;
        UIEventListener.Get(_ui._cancelOlympic.gameObject).onClick = CancelOlympic;
        UIEventListener.Get(_ui._cancelStart).onClick = CancelStart;
        foreach (Ceil ceil in Singleton<GameModule>.Instance.GMap.Ceils.Values)
        {
            UIEventListener.Get(ceil.CeilCenter.parent.gameObject).onClick = OnClickCeil;
        }

        UIEventListener.Get(_ui._closeIntroduce).onClick = OnClickCloseIntroduce;
        UIEventListener.Get(_ui._closeCityIntroduce).onClick = CloseCityIntroduce;
        UIEventListener.Get(_ui._closeParkIntroduce).onClick = CloseParkIntroduce;
        UIEventListener.Get(_ui._closePrisonIntroduce).onClick = ClosePrisonIntroduce;
        UIEventListener.Get(_ui._closeChanceIntroduce).onClick = CloseChanceIntroduce;
        UIEventListener.Get(_ui._closeStartIntroduce).onClick = CloseStartIntroduce;
        UIEventListener.Get(_ui._closeOlympicIntroduce).onClick = CloseOlympicIntroduce;
        UIEventListener.Get(_ui._closeRevenueIntroduce).onClick = CloseRevenueIntroduce;
        UIEventListener.Get(_ui._closeMinigameIntroduce).onClick = CloseMinigameIntroduce;
        UIEventListener.Get(_ui._closeAirportIntroduce).onClick = CloseAirportIntroduce;
        UIEventListener.Get(_ui._cityIntroduceSign.gameObject).onClick = ClickRecommend;
        UIEventListener.Get(_ui._parkIntroduceSign.gameObject).onClick = ClickRecommend;

        UIEventListener.Get(_ui.PlayerInfoClose).onClick = OnClickClosePlayerInfo;
        UIEventListener.Get(_ui.PlayerInfoIcon.gameObject).onClick = OpenHeadPortraits;
        UIEventListener.Get(_ui.HeadPortraits).onClick = CloseHeadPortraits;
        UIEventListener.Get(_ui.PlayerInfoAddFriend.gameObject).onClick = OnClickAddFriend;
        UIEventListener.Get(_ui._sureAddFriend).onClick = SureToAddFriend;
        UIEventListener.Get(_ui._cancelAddFriend).onClick = CancelToAddFriend;
        UIEventListener.Get(_ui.PlayerInfoSetAuto.gameObject).onClick = OnClickSetAuto;

        UIEventListener.Get(_ui._closePVEPassConditions).onClick = InPassConditionsClose;
        UIEventListener.Get(_ui._closePVESettlement).onClick = InPVESettlementClose;
        UIEventListener.Get(_ui.PVEAwardsCloseButton.gameObject).onClick = InCloseAward;
        UIEventListener.Get(_ui.PVEAwardsRandomButton.gameObject).onClick = InClickAward;
        foreach (AwardItem item in _ui.PVEAwardItems)
        {
            UIEventListener.Get(item.gameObject).onClick = InClickAward;
        }
        UIEventListener.Get(_ui._propStrengthenGo).onClick = OnClickPropStrengthenGo;
        UIEventListener.Get(_ui._closePropStrengthenTips).onClick = InCloseAward;
        // Only a solo match is quit on its own; a solo level also has its pass conditions and its
        // computer players, who talk.
        bool standAlone = Singleton<ChooseGameTypeModule>.Instance.MainGameModel == GameModel.GM_STAND_ALONE;
        _ui._singleButtonQuit.gameObject.SetActive(standAlone || Singleton<GameModule>.Instance.IsGuide);
        _ui.PVEPassConditionsButton.gameObject.SetActive(standAlone);
        if (standAlone)
        {
            InitPassConditionBtn();
            InitPassConditionInfo();
            NPCStartTalkTimer();
        }
        UpdateGameUI();
    }

    /// <summary>
    /// A seat's head, PlayerN/Head, shows the details of the player at UI position N.
    /// </summary>
    public void OnClickHead(GameObject go)
    {
        ShowPlayerInfo(int.Parse(go.transform.parent.name.Substring("Player".Length)));
    }

    public void OnClickBuild(GameObject go)
    {
        GetTotlePrice();
    }

    public void OnClickPropStrengthenGo(GameObject go)
    {
        Singleton<GameModule>.Instance.GotoStrength();
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
        _ui = null;
        OpeningGameUI.Clear();
        PrisonBreak = false;
    }

    private static void Destroy(Object obj)
    {
        Object.Destroy(obj);
    }

    /// <summary>
    /// A manual choice first takes the local player off auto-play.
    /// </summary>
    private void DisableAuto()
    {
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
    }

    public void SureToBuyCity(GameObject go)
    {
        if (_ui == null)
            return;
        DisableAuto();
        List<int> builds = new List<int>();
        if (_ui._tgOccupy.value)
            builds.Add(0);
        if (_ui._tgBuilding1.value)
            builds.Add(1);
        if (_ui._tgBuilding2.value)
            builds.Add(2);
        if (_ui._tgBuilding3.value)
            builds.Add(3);
        BuyLand(builds);
        CloseCityTips();
    }

    /// <summary>
    /// Buys or builds on the active city; the tutorial's match is scripted and builds it here, as
    /// its takeover and parks do, so the server's cash does not overwrite the script's.
    /// </summary>
    private void BuyLand(List<int> builds)
    {
        if (Singleton<GameModule>.Instance.IsGuide)
        {
            CityAction city = Singleton<GameModule>.Instance.GMap.ActiveCeil.Action as CityAction;
            List<int> all = new List<int>(city.Builds);
            foreach (int build in builds)
            {
                if (!all.Contains(build))
                {
                    all.Add(build);
                }
            }
            city.BuildNet(Singleton<MainPlayer>.Instance.AccountID, all);
            return;
        }
        Singleton<GameModule>.Instance.GNetWork.SendBuyLand(Singleton<GameModule>.Instance.GMap.ActiveCeil.CeilId, builds);
    }

    public void CancelBuyCity(GameObject go)
    {
        if (_ui == null)
            return;
        DisableAuto();
        // The tutorial keeps the player on its path, as its takeover and park panels do.
        if (Singleton<GameModule>.Instance.IsGuide)
            return;
        CloseCityTips();
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }

    public void SureToBuildLandMark(GameObject go)
    {
        if (_ui == null)
            return;
        DisableAuto();
        List<int> builds = new List<int>();
        builds.Add(4);
        BuyLand(builds);
        CloseLandMarkTips();
    }

    public void CancelLandMark(GameObject go)
    {
        if (_ui == null)
            return;
        DisableAuto();
        if (Singleton<GameModule>.Instance.IsGuide)
            return;
        CloseLandMarkTips();
        Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
    }

    /// <summary>
    /// A tap on a board cell picks the airport's destination or the Olympic city while their
    /// panel is open, and otherwise introduces the cell.
    /// </summary>
    public void OnClickCeil(GameObject go)
    {
        if (_ui == null)
            return;
        int ceilId = int.Parse(go.name.Substring("Ceil".Length));
        bool guide = Singleton<GameModule>.Instance.IsGuide;
        if (_ui._airportTips.activeSelf)
        {
            DisableAuto();
            // The tutorial's flight is scripted like its prison escape: the target is set here.
            if (guide)
            {
                Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.TargetPos = ceilId;
                ShowActivePlayerTargetPos(ceilId, Singleton<MainPlayer>.Instance.AccountID);
            }
            else
                Singleton<GameModule>.Instance.GNetWork.SendPlayerFlyTo(ceilId);
            CloseAairporttips();
        }
        else if (_ui._olympicTips.activeSelf)
        {
            DisableAuto();
            if (!guide)
                Singleton<GameModule>.Instance.GNetWork.SendHoldOlympic(ceilId);
            CloseOlympicTips();
        }
        else
        {
            ShowCommonIntroduce(ceilId);
        }
    }

    /// <summary>
    /// The tutorial's fixed money, set here since no server answers in guide mode.
    /// </summary>
    public void GuideRefreshMoney(uint playerid, int fromCash, int toCash, int step, int fromAsset, int toAsset)
    {
        if (_ui == null)
            return;
        Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.SetCash(toCash);
        UpdateGameUI();
    }

    public void ShowFlashFrame(GameObject frame)
    {
        frame.SetActive(true);
    }

    public void StopFlashFrame(GameObject frame)
    {
        frame.SetActive(false);
    }

    public void ShowPropStrengthenTips()
    {
        _ui._propStrengthenTips.SetActive(true);
    }

    public void StopNPCTalk()
    {
        Scheduler.Instance.RemoveTimer(NPCRandomTalkTimer);
        FunctionName.Remove("NPCRandomTalkTimer");
    }

    // The turn's time board and the tutorial's roll hints have no widgets on this screen yet.
    public void HideTimeBoard()
    {
    }

    public void RefreshTimeBoard(int seconds, int playerid)
    {
    }

    /// <summary>
    /// Each seat shows its player's name and cash; a seat nobody sits in is hidden.
    /// </summary>
    public void UpdateGameUI()
    {
        if (_ui == null)
            return;
        for (int i = 0; i < _ui.Seats.Length; i++)
        {
            PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByUIpos(i + 1);
            _ui.Seats[i].SetActive(player != null);
            if (player != null)
            {
                _ui.SeatNames[i].text = player.GamePlayerData.PlayerName;
                _ui.SeatCash[i].text = CommonFunction.GetMoneyString(player.GamePlayerData.GetCash());
            }
        }
    }

    public void OnTimerShowGameGuideTips8()
    {
        // The takeover ends step 8: like the airport's, the guided match asks for its next step.
        if (_ui == null || !Singleton<GameModule>.Instance.isInGame)
            return;
        Singleton<LoadingModule>.Instance.NewGuidenetWork.SendLevelGuideRequest(Singleton<LoadingModule>.Instance.NewGuidenetWork.ClientGuideStep);
    }

    public void ShowRollPressTipAnimation()
    {
    }

    public void HandSpriteMoveComplete()
    {
    }

    public void RollUpdate()
    {
    }
}
