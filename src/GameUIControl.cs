/*
 * Builds and drives the in-game prompt panels a player meets on board cells: buying or upgrading a
 * city, landmarks, forced occupation, parks, prison, airport, tax, Olympic and start. Each Show
 * method fills its panel from a map cell's action object and from the server's PromptPlayerOpt,
 * activates the panel and adds it to OpeningGameUI. The matching Close method deactivates it and
 * removes it from that list. Button handlers first turn off the local player's auto mode, then
 * either send a request through GNetWork or, while IsGuide is set, run scripted local effects.
 * Every public method returns at once when _ui is null.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Script.Common;
using fogs.proto.msg;


public partial class GameUIControl : UIBase
{
		#region ui function navi

		/// <summary>
		/// Fills the city purchase panel for cell landid. list holds the purchasable options: 0 is
		/// the plain occupation, and 1 to 3 are the building levels. Those same indices select
		/// entries in cityAct.Price and cityAct.Toll. The panel's toll and price totals come from
		/// GetTotlePrice, which reads GMap.ActiveCeil rather than landid, so ActiveCeil must
		/// already point at this city.
		/// </summary>
		public void ShowCityTips(List<int> list,PromptPlayerOpt promptPlayerOpt,int landid)
		{
        if(_ui==null)
            return;
			CityAction cityAct = Singleton<GameModule>.Instance.GMap.GetCeil (landid).Action as CityAction;
			PlayerController player=Singleton<GameModule>.Instance.GGameRule.GetPlayerByID (promptPlayerOpt.player_id);
			_ui._buyCityName.text=cityAct.CityName;
		    // The player's current turn number decides which "cannot build yet" hints start
		    // visible. On turn 1, levels 2 and 3 are locked and get tip text 34 and 35. On turn 2,
		    // only level 3 is locked and gets tip 34. From turn 3 on, nothing is locked. A turn
		    // number below 1 matches no branch and leaves the hints as they were.
		    if (player.GamePlayerData.GetCurrentTurnNum() == 1)
		    {
		        _ui._building2RemainRound.text = Boot.Instance.GameTipsConfigData.GetGamePlayerTips(34).Content.Replace("\\n","\n");
		        _ui._building3RemainRound.text = Boot.Instance.GameTipsConfigData.GetGamePlayerTips(35).Content.Replace("\\n", "\n");
		        _ui._building1CantBuildTips.SetActive(false);
                _ui._building2CantBuildTips.SetActive(true);
                _ui._building3CantBuildTips.SetActive(true);
            }
            else if (player.GamePlayerData.GetCurrentTurnNum() == 2)
            {
                _ui._building3RemainRound.text = Boot.Instance.GameTipsConfigData.GetGamePlayerTips(34).Content.Replace("\\n", "\n");
                _ui._building1CantBuildTips.SetActive(false);
                _ui._building2CantBuildTips.SetActive(false);
                _ui._building3CantBuildTips.SetActive(true);
            }
		    else if(player.GamePlayerData.GetCurrentTurnNum()>=3)
            {
                _ui._building1CantBuildTips.SetActive(false);
                _ui._building2CantBuildTips.SetActive(false);
                _ui._building3CantBuildTips.SetActive(false);
            }
			// Resets all four toggles to disabled and unchecked, so options from a previous prompt
			// don't carry over. The list checks below then re-enable only what is offered.
			_ui._buyCityTips.SetActive(true);
			_ui._tgOccupy.enabled=false;
			_ui._tgOccupy.value=false;
			_ui._tgBuilding1.enabled=false;
			_ui._tgBuilding1.value=false;
			_ui._tgBuilding2.enabled=false;
			_ui._tgBuilding2.value=false;
			_ui._tgBuilding3.enabled=false;
			_ui._tgBuilding3.value=false;
			
            // Icon paths are built from the player's building colour, so each player sees their
            // own colour set. For example, a colour of 2 loads "Prefabs_Ui/BuildingIcon2/city1"
            // for level 1.
            _ui._occupyTexture.mainTexture= Resources.Load("Prefabs_Ui/BuildingIcon"+player.MybuildingColor+"/city0") as Texture;
            _ui._building1Texture.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + player.MybuildingColor + "/city1") as Texture;
            _ui._building2Texture.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + player.MybuildingColor + "/city2") as Texture;
            _ui._building3Texture.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + player.MybuildingColor + "/city3") as Texture;
            
			// The occupation option is checked but stays disabled, so the player can't deselect
			// the base purchase.
			if(list.Contains(0))
			{
				_ui._tgOccupy.enabled=false;
				_ui._tgOccupy.value=true;
			}
			// An offered level overrides the turn-based hint set above. Its toggle becomes usable
			// and preselected, and its lock hint is hidden.
			if(list.Contains(1))
			{
				_ui._tgBuilding1.enabled=true;
				_ui._tgBuilding1.value=true;
                _ui._building1CantBuildTips.SetActive(false);

            }
			if(list.Contains(2))
			{
				_ui._tgBuilding2.enabled=true;
				_ui._tgBuilding2.value=true;
                _ui._building2CantBuildTips.SetActive(false);
            }
			if(list.Contains(3))
			{
				_ui._tgBuilding3.enabled=true;
				_ui._tgBuilding3.value=true;
                _ui._building3CantBuildTips.SetActive(false);
            }
			
			_ui._occupyPrice.text=CommonFunction.GetMoneyString(cityAct.Price[0]);
			_ui._building1Price.text=CommonFunction.GetMoneyString(cityAct.Price[1]);
			_ui._building2Price.text=CommonFunction.GetMoneyString(cityAct.Price[2]);
			_ui._building3Price.text=CommonFunction.GetMoneyString(cityAct.Price[3]);
			
			// Must run after the toggle values are set, because it sums over whichever toggles are
			// checked.
			GetTotlePrice();
			OpeningGameUI.Add(_ui._buyCityTips);
          
            // In the guide the player may not change the selection, so all toggles are locked. The
            // totals are then recomputed here from this method's own cityAct, with the same
            // arithmetic as GetTotlePrice.
            if (Singleton<GameModule>.Instance.IsGuide)
            {
                _ui._tgOccupy.enabled = false;
                _ui._tgBuilding1.enabled = false;
                _ui._tgBuilding2.enabled = false;
                _ui._tgBuilding3.enabled = false;
                int totlePrice = 0;
                int totleToll = 0;
                  if (_ui._tgOccupy.value) {
                      totlePrice += cityAct.Price[0];
                      totleToll += cityAct.Toll[0];
                  }
                if (_ui._tgBuilding1.value)
                {
                    totlePrice += cityAct.Price[1];
                    totleToll += cityAct.Toll[1];
                }
                if (_ui._tgBuilding2.value)
                {
                    totlePrice += cityAct.Price[2];
                    totleToll += cityAct.Toll[2];
                }
                if (_ui._tgBuilding3.value)
                {
                    totlePrice += cityAct.Price[3];
                    totleToll += cityAct.Toll[3];
                }
                _ui._buildingTotlePrice.text = CommonFunction.GetMoneyString(totlePrice);
                // DiscountNum is a rate in units of 1/10000 and gives the fraction actually paid.
                // For example, DiscountNum 8000 with a total of 100000 shows a buy price of 80000
                // and a discount of 20000. The (int) cast truncates toward zero.
                _ui._buildingBuyPrice.text = CommonFunction.GetMoneyString((int)(totlePrice * (Singleton<GameModule>.Instance.DiscountNum * 0.0001d)));
                _ui._buildingRoadToll.text = CommonFunction.GetMoneyString(totleToll);
                _ui._buildingDiscountPrice.text = CommonFunction.GetMoneyString((int)(totlePrice * (1 - Singleton<GameModule>.Instance.DiscountNum * 0.0001d)));
            }
		}
		public void CloseCityTips()
		{
        if (_ui == null)
            return;
			_ui._buyCityTips.SetActive(false);
			OpeningGameUI.Remove(_ui._buyCityTips);
		}
		/// <summary>
		/// Sums the price and toll of every checked option for the city on GMap.ActiveCeil and
		/// writes the four total labels. It returns silently when the active cell is not a city.
		/// For example, with occupation (price 1000, toll 100) and level 1 (price 2000, toll 300)
		/// checked, it shows a total of 3000 and a toll of 400.
		/// </summary>
		public void GetTotlePrice()
		{
        if (_ui == null)
            return;
			CityAction cityAct = Singleton<GameModule>.Instance.GMap.ActiveCeil.Action as CityAction;
			if(cityAct==null)
				return;
			int totlePrice=0;
			int totleToll=0;
			if(_ui._tgOccupy.value)
			{
				totlePrice+=cityAct.Price[0];
				totleToll+=cityAct.Toll[0];
			}
			if(_ui._tgBuilding1.value)
			{
				totlePrice+=cityAct.Price[1];
				totleToll+=cityAct.Toll[1];
			}
			if(_ui._tgBuilding2.value)
			{
				totlePrice+=cityAct.Price[2];
				totleToll+=cityAct.Toll[2];
			}
			if(_ui._tgBuilding3.value)
			{
				totlePrice+=cityAct.Price[3];
				totleToll+=cityAct.Toll[3];
			}
			_ui._buildingTotlePrice.text=CommonFunction.GetMoneyString(totlePrice);
			// Buy price uses the DiscountNum fraction and the discount label uses its complement,
			// so the two together add up to the total, give or take truncation.
			_ui._buildingBuyPrice.text=CommonFunction.GetMoneyString((int)(totlePrice*(Singleton<GameModule>.Instance.DiscountNum*0.0001d)));
			_ui._buildingRoadToll.text=CommonFunction.GetMoneyString(totleToll);
			_ui._buildingDiscountPrice.text=CommonFunction.GetMoneyString((int)(totlePrice*(1-Singleton<GameModule>.Instance.DiscountNum*0.0001d)));
		}
		/// <summary>
		/// Shows the landmark purchase panel for the cell in the prompt and makes that cell the
		/// active cell. Later handlers that read ActiveCeil then act on it.
		/// </summary>
		public void ShowLandMarkTips( PromptPlayerOpt prompPlayerOpt)
		{
        if (_ui == null)
            return;
			CityAction cityAct = Singleton<GameModule>.Instance.GMap.GetCeil (prompPlayerOpt.land_id).Action as CityAction;
			Singleton<GameModule>.Instance.GMap.ActiveCeil=Singleton<GameModule>.Instance.GMap.GetCeil (prompPlayerOpt.land_id);
			_ui._landmarkCityName.text=cityAct.CityName;
			_ui._landMarkTips.SetActive(true);
		    // The icon name joins the landmark name, the owner's building colour and "_icon". The
		    // owner's colour is used here, not the prompting player's.
		    _ui._landMarkIcon.mainTexture = Resources.Load("Prefabs_UI/LandMarkIcon/" + cityAct.LandMarkName + cityAct.GetOwner().MybuildingColor + "_icon") as Texture;
            CommonFunction.DebugLog("Prefabs_UI/LandMarkIcon/" + cityAct.LandMarkName + cityAct.GetOwner().MybuildingColor + "_icon", LogType.Log);
			_ui._landmarkTotlePrice.text=CommonFunction.GetMoneyString(cityAct.Price[4]);
			// Here the discount comes from the prompt itself, again in 1/10000 units, and each
			// figure is floored on its own. For example, a price of 50000 with discount 7000 shows
			// 35000 to pay and 15000 saved.
			_ui._landmarkDiscountPrice.text=CommonFunction.GetMoneyString(Mathf.FloorToInt(cityAct.Price[4]*(1-prompPlayerOpt.discount/10000f)));
			_ui._landmarkTruePrice.text=CommonFunction.GetMoneyString(Mathf.FloorToInt(cityAct.Price[4]*(prompPlayerOpt.discount/10000f)));
			_ui._landmarkoldToll.text=CommonFunction.GetMoneyString(cityAct.GetCityToll());
			// The new toll is the landmark's own toll, Toll[4], added to the city's current toll.
			_ui._landmarknewToll.text=CommonFunction.GetMoneyString(cityAct.Toll[4]+cityAct.GetCityToll());
            OpeningGameUI.Add(_ui._landMarkTips);
		}
    /// <summary>
    /// Guide version of the landmark panel for a fixed cell. It uses a fixed icon suffix instead of
    /// an owner colour, leaves the discount blank and charges the full Price[4].
    /// </summary>
    public void ShowLandMarkTipsGuide(int ceilid)
    {
        if (_ui == null) return;
        CityAction cityAct = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).Action as CityAction;
        Singleton<GameModule>.Instance.GMap.ActiveCeil = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid);
        _ui._landmarkCityName.text = cityAct.CityName;
        _ui._landMarkTips.SetActive(true);
        _ui._landMarkIcon.mainTexture = Resources.Load("Prefabs_UI/LandMarkIcon/" + cityAct.LandMarkName + "_lan_icon") as Texture;
        _ui._landmarkTotlePrice.text = CommonFunction.GetMoneyString(cityAct.Price[4]);
        _ui._landmarkDiscountPrice.text = string.Empty;
        _ui._landmarkTruePrice.text = CommonFunction.GetMoneyString(cityAct.Price[4]);
        _ui._landmarkoldToll.text = CommonFunction.GetMoneyString(cityAct.GetCityToll());
        _ui._landmarknewToll.text = CommonFunction.GetMoneyString(cityAct.Toll[4] + cityAct.GetCityToll());
        OpeningGameUI.Add(_ui._landMarkTips);
    }
		public void CloseLandMarkTips()
		{
        if (_ui == null)
            return;
			_ui._landMarkTips.SetActive(false);
			OpeningGameUI.Remove(_ui._landMarkTips);
		}
		/// <summary>
		/// Confirms a forced occupation of the active cell. Any click from the local player first
		/// switches off auto play, so the server stops acting for them. The same pattern opens
		/// every handler below.
		/// </summary>
		public void SureToForceOccupy(GameObject btn)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
        if (!Singleton<GameModule>.Instance.IsGuide)
        {
            // Outside the guide, the server performs the occupation. Only the request is sent
            // here, and the panel is closed at once.
            Singleton<GameModule>.Instance.GNetWork.SendForceOccupyCity (Singleton<GameModule>.Instance.GMap.ActiveCeil.CeilId);
            CloseForceOccupy ();
        }
        else
        {
            (Singleton<GameModule>.Instance.GMap.ActiveCeil.Action as CityAction).ForciblyOccupyNet(Singleton<GameModule>.Instance.GGameRule.ActivePlayer.GamePlayerData.PlayerID);
            // In the guide the occupation is applied locally for the active player. At one guide
            // step it also schedules the next guide tip after 3 seconds and sets scripted money
            // figures.
            if (Singleton<LoadingModule>.Instance.NewGuidenetWork.GameGuideStep == 8)
            {
                Scheduler.Instance.AddTimer(3f, false, OnTimerShowGameGuideTips8);
                GuideRefreshMoney(Singleton<MainPlayer>.Instance.AccountID, 660000, 660000, 1, 1312000, 1312000);
            }
            CloseForceOccupy();
        }
		}
		/// <summary>
		/// Declining a forced occupation ends the player's turn, but only outside the guide. In the
		/// guide the click just logs, and the panel stays open.
		/// </summary>
		public void CancelForceOccupy(GameObject btn)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
		CommonFunction.DebugLog ("Cancel Force Occupy", LogType.Log);
        if (!Singleton<GameModule>.Instance.IsGuide)
        {
            CloseForceOccupy();
            Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
        }
		}
		/// <summary>
		/// Shows the forced occupation panel from server figures. list_cash is the full price and
		/// strike_cash is what is actually charged, so the discount shown is their difference. For
		/// example, 100000 and 80000 show a discount of 20000.
		/// </summary>
		public void ForceOccupy(PromptPlayerOpt prompPlayerOpt)
		{
        if (_ui == null)
            return;
			CityAction cityAct = Singleton<GameModule>.Instance.GMap.GetCeil (prompPlayerOpt.land_id).Action as CityAction;
			_ui._forceOccupyTips.SetActive(true);
			_ui._forceOccupyTotleprice.text=CommonFunction.GetMoneyString(prompPlayerOpt.list_cash);
			_ui._forceOccupyDiscountprice.text=CommonFunction.GetMoneyString(prompPlayerOpt.list_cash-prompPlayerOpt.strike_cash);
			_ui._forceOccupyBuyprice.text=CommonFunction.GetMoneyString(prompPlayerOpt.strike_cash);
			_ui._forceOccupyRoadTollprice.text=CommonFunction.GetMoneyString(cityAct.GetCityToll());
			_ui._forceOccupyCityName.text = cityAct.CityName;
			OpeningGameUI.Add(_ui._forceOccupyTips);
		}
    /// <summary>
    /// Guide version of the forced occupation panel. Its price is twice the city's built asset
    /// value, and no discount is shown.
    /// </summary>
    public void ShowForceOccupyGuide(int ceilid)
    {
        if (_ui == null)
            return;
        CityAction cityAct = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).Action as CityAction;
        _ui._forceOccupyTips.SetActive(true);
        _ui._forceOccupyTotleprice.text = CommonFunction.GetMoneyString(cityAct.GetBuildAsset()*2);
        _ui._forceOccupyDiscountprice.text = string.Empty;
        _ui._forceOccupyBuyprice.text = CommonFunction.GetMoneyString(cityAct.GetBuildAsset() * 2);
        _ui._forceOccupyRoadTollprice.text = CommonFunction.GetMoneyString(cityAct.GetCityToll());
        _ui._forceOccupyCityName.text = cityAct.CityName;
    }
		public void CloseForceOccupy()
		{
        if (_ui == null)
            return;
			_ui._forceOccupyTips.SetActive(false);
			OpeningGameUI.Remove(_ui._forceOccupyTips);
		}
		/// <summary>
		/// Buys the park on the active cell. Outside the guide this is a server request. In the
		/// guide, chosen steps build parks locally instead. The panel is closed in every case,
		/// guide or not.
		/// </summary>
		public void OccupyPark(GameObject go)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
        if (!Singleton<GameModule>.Instance.IsGuide)
        {
            Singleton<GameModule>.Instance.GNetWork.SendBuyPark(Singleton<GameModule>.Instance.GMap.ActiveCeil.CeilId);
        }
        else
        {
            // At step 24 the guide builds level 3 on the active park and on cells 15 and 19. The
            // flag passed is true only for the active one.
            if (Singleton<LoadingModule>.Instance.NewGuidenetWork.GameGuideStep == 19)
            {
                (Singleton<GameModule>.Instance.GMap.ActiveCeil.Action as ParkAction).GuideBuildPark(Singleton<MainPlayer>.Instance.AccountID, 1, true);
                GuideRefreshMoney(Singleton<MainPlayer>.Instance.AccountID, 1840000, 1840000, 1, 2000000, 2000000);
            }
            if (Singleton<LoadingModule>.Instance.NewGuidenetWork.GameGuideStep == 24)
            {
                (Singleton<GameModule>.Instance.GMap.ActiveCeil.Action as ParkAction).GuideBuildPark(Singleton<MainPlayer>.Instance.AccountID, 3, true);
                (Singleton<GameModule>.Instance.GMap.GetCeil(15).Action as ParkAction).GuideBuildPark(Singleton<MainPlayer>.Instance.AccountID, 3, false);
                (Singleton<GameModule>.Instance.GMap.GetCeil(19).Action as ParkAction).GuideBuildPark(Singleton<MainPlayer>.Instance.AccountID, 3, false);
                GuideRefreshMoney(Singleton<MainPlayer>.Instance.AccountID, 1840000, 1840000, 1, 2000000, 2000000);
            }
        }
        CloseParkTips();
		}
		/// <summary>
		/// Declining a park purchase closes the panel and ends the turn, only outside the guide.
		/// </summary>
		public void CancelOccupyPark(GameObject go)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
        if (!Singleton<GameModule>.Instance.IsGuide)
        {
            CloseParkTips();
            Singleton<GameModule>.Instance.GNetWork.SendPlayerFinishTurn();
        }
		}
		/// <summary>
		/// Fills the park purchase panel. Toll[0] serves as the purchase cost, and Toll[0] to
		/// Toll[2] are listed as the three level prices. A land id that isn't a park returns before
		/// any UI changes.
		/// </summary>
		public void ShowParkTips(PromptPlayerOpt prompPlayerOpt)
		{
        if (_ui == null)
            return;
			ParkAction parkAct = Singleton<GameModule>.Instance.GMap.GetCeil (prompPlayerOpt.land_id).Action as ParkAction;
		    PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id);
		    if (parkAct == null)
		        return;
			_ui._buyParkName.text=parkAct.ParkName;
			_ui._occupyParkTips.SetActive(true);
			_ui._parkDiscountPrice.text=CommonFunction.GetMoneyString((int)(parkAct.Toll[0]*(1-prompPlayerOpt.discount*0.0001d)));
			_ui._parkTotlePrice.text=CommonFunction.GetMoneyString(parkAct.Toll[0]);
			_ui._parkTruePrice.text=CommonFunction.GetMoneyString((int)(parkAct.Toll[0]*prompPlayerOpt.discount*0.0001d));
			// Remaining cash is the current cash minus the undiscounted Toll[0] and is not
			// clamped, so it can come out negative.
			_ui._parkRemainSum.text=CommonFunction.GetMoneyString(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id).GamePlayerData.GetCash()-parkAct.Toll[0]);
			_ui._parkPricelv1.text=CommonFunction.GetMoneyString(parkAct.Toll[0]);
			_ui._parkPricelv2.text=CommonFunction.GetMoneyString(parkAct.Toll[1]);
			_ui._parkPricelv3.text=CommonFunction.GetMoneyString(parkAct.Toll[2]);
            // The park icon depends on both the current scene and the player's colour. It is only
            // swapped when the prompting player is found.
            string sceneTail = CommonFunction.GetParkPathByScene(MonoSingleton<SceneManager>.Instance.NowSceneName);
            if (player != null)
            {
                _ui._parkIcon.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + player.MybuildingColor + "/park3_" + sceneTail) as Texture;
            }
            OpeningGameUI.Add(_ui._occupyParkTips);
		}
		public void CloseParkTips()
		{
        if (_ui == null)
            return;
			_ui._occupyParkTips.SetActive(false);
			OpeningGameUI.Remove(_ui._occupyParkTips);
		}
		/// <summary>
		/// Shows the "went to prison" banner for one second. OnTimer_Prison then hides it and hands
		/// play on.
		/// </summary>
		public void ShowWentinPrisontips()
		{
        if (_ui == null)
            return;
			_ui._wentInPrisonTips.SetActive(true);
			Scheduler.Instance.AddTimer(1.0f, false, OnTimer_Prison);
		}
		/// <summary>
		/// Timer callback. The isInGame check stops it from advancing turns if the game ended while
		/// the timer was pending.
		/// </summary>
		public void OnTimer_Prison()
		{
        if (_ui == null)
            return;
			if (!Singleton<GameModule>.Instance.isInGame)
				return;

			_ui._wentInPrisonTips.SetActive(false);
			(Singleton<GameModule>.Instance.GMap.PrisonCeil.Action as PrisonAction).NextPlayerAfterTips();
		}
	
		/// <summary>
		/// Shows the prison escape options. A shade greys out each option the player can't use.
		/// </summary>
		public void ShowPrisonTips(PromptPlayerOpt prompPlayerOpt)
		{
        if (_ui == null)
            return;
			_ui._prisonTips.SetActive(true);
            PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id);
            // The money option is shaded when cash is below the prison price. The comparison uses
            // the undiscounted price, not the discounted figure shown below.
            if (player.GamePlayerData.GetCash() < (Singleton<GameModule>.Instance.GMap.PrisonCeil.Action as PrisonAction).Price)
                _ui._prisonEscapeMoneyShade.gameObject.SetActive(true);
            else
                _ui._prisonEscapeMoneyShade.gameObject.SetActive(false);
            // The card option is only usable when the player's held card has this exact id.
            // Otherwise it is shaded and shown with the other sprite.
            if (player.GamePlayerData.MyCardID != 30038)
            {
                _ui._prisonEscapeCardShade.gameObject.SetActive(true);
                _ui._prisonEscapeCardTex.spriteName = "taopao02";
            }
            else
            {
                _ui._prisonEscapeCardShade.gameObject.SetActive(false);
                _ui._prisonEscapeCardTex.spriteName = "taopao01";
            }
            // In the guide the money escape is highlighted with a flashing frame and the roll
            // option is shaded. Outside the guide these are reset, so guide state doesn't leak
            // into later prompts.
            if (Singleton<GameModule>.Instance.IsGuide)
            {
                _ui._prisonGuideMoneyEscapeFrame.gameObject.SetActive(true);
                ShowFlashFrame(_ui._prisonGuideFlashingFrame);
                _ui._prisonRollShade.gameObject.SetActive(true);
            }
            else
            {
                _ui._prisonGuideMoneyEscapeFrame.gameObject.SetActive(false);
                StopFlashFrame(_ui._prisonGuideFlashingFrame);
                _ui._prisonRollShade.gameObject.SetActive(false);
            }
			_ui._prisonTotlePrice.text=CommonFunction.GetMoneyString((Singleton<GameModule>.Instance.GMap.PrisonCeil.Action as PrisonAction).Price);
			_ui._prisonDiscountPrice.text=CommonFunction.GetMoneyString((int)((Singleton<GameModule>.Instance.GMap.PrisonCeil.Action as PrisonAction).Price*(1-Singleton<GameModule>.Instance.DiscountNum*0.0001d)));
			OpeningGameUI.Add(_ui._prisonTips);
		}
		/// <summary>
		/// Requests escape with code 2 and closes the panel without waiting for the reply. The
		/// other escape handlers send codes 1 and 3.
		/// </summary>
		public void EscapeByCard(GameObject go)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
		Singleton<GameModule>.Instance.GNetWork.SendEscapePrison(2);
			ClosePrisonTips();
		}
		public void EscapeByMoney(GameObject go)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
        // Outside the guide, money escape sets PrisonBreak and sends code 1.
        if (!Singleton<GameModule>.Instance.IsGuide)
        {
            PrisonBreak = true;
            Singleton<GameModule>.Instance.GNetWork.SendEscapePrison(1);
        }
        else
        {
            (Singleton<GameModule>.Instance.GMap.PrisonCeil.Action as PrisonAction).ClosePrisonEffect();
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.TargetPos = 17;
            GuideWantedDiceNum = 8;
            ShowActivePlayerTargetPos(17, Singleton<MainPlayer>.Instance.AccountID);
            Singleton<UISystem>.Instance.GameUI.GuideRefreshMoney(Singleton<MainPlayer>.Instance.AccountID, 1350000, 1350000, 1, 638000, 638000);
            Singleton<GameModule>.Instance.GGameRule.ActivePlayer.Dice.PlayGuideRollAnim(8);
        }
			ClosePrisonTips();
		}
		public void EscapeByRoll(GameObject go)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
		Singleton<GameModule>.Instance.GNetWork.SendEscapePrison(3);
			ClosePrisonTips();
		}
		public void ClosePrisonTips()
		{
        if (_ui == null)
            return;
			_ui._prisonTips.SetActive(false);
			OpeningGameUI.Remove(_ui._prisonTips);
		}
	
		/// <summary>
		/// Shows the "arrived at airport" banner for one second before OnTimer_Airport continues.
		/// </summary>
		public void ShowWentinAirporttips()
		{
        if (_ui == null)
            return;
			_ui._wentInAirportTips.SetActive(true);
			Scheduler.Instance.AddTimer(1f, false, OnTimer_Airport);
           

		}
		/// <summary>
		/// Outside the guide the airport action hands play on. In the guide the current client
		/// guide step is sent as a level guide request instead. The banner is hidden in both cases.
		/// </summary>
		public void OnTimer_Airport()
		{
        if (_ui == null)
            return;
			if (!Singleton<GameModule>.Instance.isInGame)
				return;
            if (!Singleton<GameModule>.Instance.IsGuide)
            {
                (Singleton<GameModule>.Instance.GMap.AirportCeil.Action as AirportAction).NextPlayerAfterTips();
            }
            else
            {
                Singleton<LoadingModule>.Instance.NewGuidenetWork.SendLevelGuideRequest(Singleton<LoadingModule>.Instance.NewGuidenetWork.ClientGuideStep);
            }
			_ui._wentInAirportTips.SetActive(false);			
		}
		/// <summary>
		/// Shows the fly-to panel. In the guide the cancel button is hidden so the player must fly.
		/// </summary>
		public void ShowAirporttips()
		{
        if (_ui == null)
            return;
			_ui._airportTips.SetActive(true);
			OpeningGameUI.Add(_ui._airportTips);
            if (Singleton<GameModule>.Instance.IsGuide)
            {
                _ui._cancelFly.gameObject.SetActive(false);
            }
		}
		public void CloseAairporttips()
		{
        if (_ui == null)
            return;
			_ui._airportTips.SetActive(false);
			OpeningGameUI.Remove(_ui._airportTips);
		}
		/// <summary>
		/// Cancelling a flight tells the server and closes the panel, only outside the guide.
		/// </summary>
		public void CancelFly(GameObject go)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
        if (!Singleton<GameModule>.Instance.IsGuide)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerCancelOpt(CancelOpt.CL_FLY_TO);
            CloseAairporttips();
        }
		}
		/// <summary>
		/// Shows the tax panel from server figures. The discount is list_cash minus strike_cash,
		/// and remaining cash is current cash minus strike_cash.
		/// </summary>
		public void ShowRevenueTips(PromptPlayerOpt prompPlayerOpt)
		{
        if (_ui == null)
            return;
			_ui._revenueTips.SetActive(true);
			_ui._revenueDiscountPrice.text=CommonFunction.GetMoneyString(prompPlayerOpt.list_cash-prompPlayerOpt.strike_cash);
			_ui._revenueTotlePrice.text=CommonFunction.GetMoneyString(prompPlayerOpt.list_cash);
			_ui._revenueRemainSum.text=CommonFunction.GetMoneyString(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(prompPlayerOpt.player_id).GamePlayerData.GetCash()-prompPlayerOpt.strike_cash);
			_ui._revenueTruePrice.text=CommonFunction.GetMoneyString(prompPlayerOpt.strike_cash);
			OpeningGameUI.Add(_ui._revenueTips);
		}
		/// <summary>
		/// Paying tax sends a display-end message of type TAX with value 0. The server applies the
		/// charge.
		/// </summary>
		public void SureToPayRevenue(GameObject go)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
			Singleton<GameModule>.Instance.GNetWork.SendPlayerDisplayEnd(PlayerDisplayEnd.DisplayType.TAX,0);
		CloseRevenueTips();
		}
		public void CloseRevenueTips()
		{
        if (_ui == null)
            return;
			_ui._revenueTips.SetActive(false);
			OpeningGameUI.Remove(_ui._revenueTips);
		}
		/// <summary>
		/// Writes the Olympic toll factor into a fixed message, formatted with GetMoneyString, then
		/// shows the panel. The guide hides the cancel button.
		/// </summary>
		public void ShowOlympicTips()
		{
        if (_ui == null)
            return;
			
			_ui._olympicFactor.text="TP có Olympic nhận gấp "+CommonFunction.GetMoneyString(Singleton<GameModule>.Instance.OlympicFactor)+" lần Phí!";
			_ui._olympicTips.SetActive(true);
			OpeningGameUI.Add(_ui._olympicTips);
            if (Singleton<GameModule>.Instance.IsGuide)
            {
                _ui._cancelOlympic.gameObject.SetActive(false);
            }
		}
		public void CloseOlympicTips()
		{
        if (_ui == null)
            return;
			_ui._olympicTips.SetActive(false);
			OpeningGameUI.Remove(_ui._olympicTips);
		}
		/// <summary>
		/// Closes the Olympic panel before sending the cancel option to the server.
		/// </summary>
		public void CancelOlympic(GameObject go)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
			CloseOlympicTips();
			Singleton<GameModule>.Instance.GNetWork.SendPlayerCancelOpt(CancelOpt.CL_HOLD_OLMPIC);
		}
		/// <summary>
		/// Start-cell prompt. Cancelling defers to the StartAction's Cancel, which is left to close
		/// the panel.
		/// </summary>
		public void ShowStartTips()
		{
        if (_ui == null)
            return;
			_ui._startTips.SetActive(true);
			OpeningGameUI.Add(_ui._startTips);
		}
		public void CloseStartTips()
		{
        if (_ui == null)
            return;
			_ui._startTips.SetActive(false);
			OpeningGameUI.Remove(_ui._startTips);
		}
		public void CancelStart(GameObject go)
		{
        if (_ui == null)
            return;
		if(Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
		{
			Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
		}
			(Singleton<GameModule>.Instance.GMap.StartCeil.Action as StartAction).Cancel();	
		}

		#endregion

}
