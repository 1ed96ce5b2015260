/*
 * Drives the in-game overlay UI: per-seat chat bubbles, the single-player quit prompt, markers and
 * money popups that follow a player model or a map cell, and the info panels shown for map cells.
 * Most methods return at once when _ui is null, and each loads its prefab through
 * ResourceLoadManager before instantiating it under one of the _ui root transforms. The fields
 * PlayerTips, ActivePlayerCurrentPos, ActivePlayerTargetPos and ActivePlayerRecommondPos hold one
 * instance each, and the matching Show method destroys the old one before making a new one.
 * SignLandId links the panels to the sign-land request: ShowCityIntroduce and ShowParkIntroduce
 * set it, ClickRecommend sends it, and CloseRecommendPos resets it to 0. ShowCommonIntroduce
 * always hides every panel before it opens the one that fits the cell's style.
 */
#region

using Assets.Script.Common;
using fogs.proto.config;
using fogs.proto.msg;
using UnityEngine;

#endregion

public partial class GameUIControl : UIBase
{
    /// <summary>
    /// Shows a chat message in the bubble for the sender's seat, but only while a game is running.
    /// The seat comes from the sender's GamePlayerData.GameUIPosition. Seats 1 and 2 place the text
    /// at BubbleChatInGamePos1_2, and seats 3 and 4 use BubbleChatInGamePos3_4. Any other seat
    /// value shows nothing.
    /// </summary>
    public void BubbleChatInGame(uint playerId, ChatMoudle.ChatMessage msg)
    {
        if (_ui == null)
        {
            return;
        }
        if (Singleton<GameModule>.Instance.isInGame)
        {
            // The sender is looked up by id, and the result is used directly to read the seat.
            int uiPos =
                Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerId).GamePlayerData.GameUIPosition;
            if (uiPos == 1)
            {
                _ui._p1BubbleChat.SetActive(true);
                // Each bubble keeps a single child named "Text". The old one is destroyed and the
                // new one gets the same name, so the next message to this seat finds and replaces
                // it.
                Transform trans = _ui._p1BubbleChat.transform.FindChild("Text");
                if (trans)
                {
                    Destroy(trans.gameObject);
                }
                GameObject go = CommonFunction.InstantiateObject(BubbleInfoText, _ui._p1BubbleChat.transform);
                go.name = "Text";
                go.transform.localPosition = BubbleChatInGamePos1_2;
                go.transform.localScale = Vector3.one;
                // Passes the message text to the chat UI's parser, with the new object as parent
                // and _bubbleChatMaxWidth as the width argument. The other arguments are an empty
                // string and 0.
                Singleton<UISystem>.Instance.ChatUI.ParseStr(string.Empty, msg.info, go.transform, 0, _bubbleChatMaxWidth);
            }
            else if (uiPos == 2)
            {
                _ui._p2BubbleChat.SetActive(true);
                Transform trans = _ui._p2BubbleChat.transform.FindChild("Text");
                if (trans)
                {
                    Destroy(trans.gameObject);
                }
                GameObject go = CommonFunction.InstantiateObject(BubbleInfoText, _ui._p2BubbleChat.transform);
                go.name = "Text";
                go.transform.localPosition = BubbleChatInGamePos1_2;
                go.transform.localScale = Vector3.one;
                Singleton<UISystem>.Instance.ChatUI.ParseStr(string.Empty, msg.info, go.transform, 0, _bubbleChatMaxWidth);
            }
            else if (uiPos == 3)
            {
                // Seats 3 and 4 differ from seats 1 and 2 only in the local offset given to the
                // text object.
                _ui._p3BubbleChat.SetActive(true);
                Transform trans = _ui._p3BubbleChat.transform.FindChild("Text");
                if (trans)
                {
                    Destroy(trans.gameObject);
                }
                GameObject go = CommonFunction.InstantiateObject(BubbleInfoText, _ui._p3BubbleChat.transform);
                go.name = "Text";
                go.transform.localPosition = BubbleChatInGamePos3_4;
                go.transform.localScale = Vector3.one;
                Singleton<UISystem>.Instance.ChatUI.ParseStr(string.Empty, msg.info, go.transform, 0, _bubbleChatMaxWidth);
            }
            else if (uiPos == 4)
            {
                _ui._p4BubbleChat.SetActive(true);
                Transform trans = _ui._p4BubbleChat.transform.FindChild("Text");
                if (trans)
                {
                    Destroy(trans.gameObject);
                }
                GameObject go = CommonFunction.InstantiateObject(BubbleInfoText, _ui._p4BubbleChat.transform);
                go.name = "Text";
                go.transform.localPosition = BubbleChatInGamePos3_4;
                go.transform.localScale = Vector3.one;
                Singleton<UISystem>.Instance.ChatUI.ParseStr(string.Empty, msg.info, go.transform, 0, _bubbleChatMaxWidth);
            }
        }
    }

    /// <summary>
    /// Opens the single-player quit confirmation and hides the quit button. SingleQuitNo undoes
    /// both steps. If the local player is on auto play, a request to disable it is sent first, as
    /// it is in SingleQuitYes and SingleQuitNo.
    /// </summary>
    public void SingleQuit(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        _ui._singleModeQuitChooseTips.SetActive(true);
        _ui._singleButtonQuit.gameObject.SetActive(false);
    }

    /// <summary>
    /// Confirms leaving a single-player game. Outside the guide it sends a stand-alone leave
    /// request and resets the guide step to 0. Inside the guide it writes 37 into the first guide
    /// schedule slot and removes the guide's two timers and its roll updater. Both paths then set
    /// the quit flags and call QuitGame.
    /// </summary>
    public void SingleQuitYes(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        if (!Singleton<GameModule>.Instance.IsGuide)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerLeaveGame(GameModel.GM_STAND_ALONE);
            Singleton<LoadingModule>.Instance.NewGuidenetWork.GameGuideStep = 0;
        }
        else
        {
            Singleton<MainPlayer>.Instance.Guide_schedule[0] = 37;
            Scheduler.Instance.RemoveTimer(ShowRollPressTipAnimation);
            Scheduler.Instance.RemoveTimer(HandSpriteMoveComplete);
            Scheduler.Instance.RemoveUpdator(RollUpdate);
        }
        // These flags are set before QuitGame so that they are already in place when it runs.
        Singleton<GameModule>.Instance.IsToStrenth = false;
        Singleton<GameModule>.Instance.GGameRule.IsQuitMidWay = true;
        Singleton<GameModule>.Instance.QuitGame();
    }

    /// <summary>
    /// Cancels the quit prompt by hiding the confirmation tips and showing the quit button again.
    /// </summary>
    public void SingleQuitNo(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        _ui._singleModeQuitChooseTips.SetActive(false);
        _ui._singleButtonQuit.gameObject.SetActive(true);
    }

    /// <summary>
    /// Shows one text tip over a player and replaces any tip already shown. The tip follows the
    /// player's ModelTexture when the player has one. Otherwise it stays where it was instantiated
    /// under PlayerTipsRoot. If the prefab fails to load, nothing changes and the old tip stays.
    /// </summary>
    public void ShowPlayerTips(uint playerid, string content)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject go = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerTips", true) as GameObject;
        if (go != null)
        {
            if (PlayerTips != null)
            {
                Destroy(PlayerTips);
            }
            PlayerTips = CommonFunction.InstantiateObject(go, _ui.PlayerTipsRoot);
            // The player is looked up by id again for each access, both here and in the following
            // line.
            if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture != null)
            {
                PlayerTips.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture.transform;
            }
            // The text goes into the UILabel on the prefab child named "TipsContent".
            PlayerTips.transform.FindChild("TipsContent").GetComponent<UILabel>().text = content;
        }
    }

    /// <summary>
    /// Destroys the current player tip, if there is one.
    /// </summary>
    public void ClosePlayerTips()
    {
        if (_ui == null)
        {
            return;
        }
        if (PlayerTips != null)
        {
            Destroy(PlayerTips);
        }
        // The field is cleared so that a later ShowPlayerTips or ClosePlayerTips sees no tip.
        PlayerTips = null;
    }

    /// <summary>
    /// Places a single "current position" arrow over a player under PlayerPosRoot, replacing the
    /// previous one. The sprite name is "arrow01" followed by the player's MybuildingColor. For
    /// example, a color value of 3 gives "arrow013". If the player has no ModelTexture, the arrow
    /// keeps the prefab's sprite and has no follow target.
    /// </summary>
    public void ShowActivePlayerCurrentPos(uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject go = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerCurrentPos", true) as GameObject;
        if (go != null)
        {
            if (ActivePlayerCurrentPos != null)
            {
                Destroy(ActivePlayerCurrentPos);
            }
            ActivePlayerCurrentPos = CommonFunction.InstantiateObject(go, _ui.PlayerPosRoot);
            UISprite arrowSprite = ActivePlayerCurrentPos.transform.FindChild("Arrow").GetComponent<UISprite>();
            if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture != null)
            {
                arrowSprite.spriteName = "arrow01" + Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).MybuildingColor;
                ActivePlayerCurrentPos.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture.transform;
            }
        }
    }

    /// <summary>
    /// Destroys the current-position arrow. The field itself is not reset here.
    /// </summary>
    public void CloseActivePlayerCurrentPos()
    {
        if (_ui == null)
        {
            return;
        }
        if (ActivePlayerCurrentPos != null)
        {
            Destroy(ActivePlayerCurrentPos);
        }
    }

    /// <summary>
    /// Places a single target arrow on a map cell, replacing the previous one. Nothing happens
    /// unless both the prefab and the cell exist. The arrow follows the cell's CeilCenter, and its
    /// sprite is "arrow02" followed by the player's MybuildingColor.
    /// </summary>
    public void ShowActivePlayerTargetPos(int ceilid, uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject go = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerTargetPos", true) as GameObject;
        if (go != null && Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
        {
            if (ActivePlayerTargetPos != null)
            {
                Destroy(ActivePlayerTargetPos);
            }
            ActivePlayerTargetPos = CommonFunction.InstantiateObject(go, _ui.PlayerPosRoot);
            UISprite arrowSprite = ActivePlayerTargetPos.transform.FindChild("Arrow").GetComponent<UISprite>();
            // This repeats the cell check from the outer condition, so inside this branch it is
            // always true.
            if (Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
            {
                arrowSprite.spriteName = "arrow02" + Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).MybuildingColor;
                ActivePlayerTargetPos.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).CeilCenter;
            }
        }
    }

    /// <summary>
    /// Destroys the target arrow without resetting its field.
    /// </summary>
    public void CloseActivePlayerTargetPos()
    {
        if (_ui == null)
        {
            return;
        }
        if (ActivePlayerTargetPos != null)
        {
            Destroy(ActivePlayerTargetPos);
        }
    }

    /// <summary>
    /// Works like ShowActivePlayerTargetPos, but with the "arrow03" sprite prefix and its own
    /// field. CloseCityIntroduce and OnClickCloseIntroduce remove it at guide step 35.
    /// </summary>
    public void ShowActivePlayerRecommondPos(int ceilid, uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject go = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerRecommondPos", true) as GameObject;
        if (go != null && Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
        {
            if (ActivePlayerRecommondPos != null)
            {
                Destroy(ActivePlayerRecommondPos);
            }
            ActivePlayerRecommondPos = CommonFunction.InstantiateObject(go, _ui.PlayerPosRoot);
            UISprite arrowSprite = ActivePlayerRecommondPos.transform.FindChild("Arrow").GetComponent<UISprite>();
            if (Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
            {
                arrowSprite.spriteName = "arrow03" + Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).MybuildingColor;
                ActivePlayerRecommondPos.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).CeilCenter;
            }
        }
    }

    /// <summary>
    /// Destroys the recommended-position arrow without resetting its field.
    /// </summary>
    public void CloseActivePlayerRecommondPos()
    {
        if (_ui == null)
        {
            return;
        }
        if (ActivePlayerRecommondPos != null)
        {
            Destroy(ActivePlayerRecommondPos);
        }
    }

    /// <summary>
    /// Adds a text tip on a map cell under CeilTipsRoot. These tips are not tracked, so repeated
    /// calls stack. When isSelfDes is true, DestroyObj.Begin is given the object and time.
    /// </summary>
    public void ShowCeilTips(int ceilid, string content, bool isSelfDes, float time)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject go = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/CeilTips", true) as GameObject;
        if (go != null)
        {
            GameObject displayObj = CommonFunction.InstantiateObject(go, _ui.CeilTipsRoot);
            displayObj.transform.FindChild("TipsContent").GetComponent<UILabel>().text = content;
            // If the cell lookup fails, neither the follow target nor the timed destruction is
            // set, and the tip stays with only its text.
            if (Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
            {
                displayObj.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).CeilCenter;
                if (isSelfDes)
                {
                    DestroyObj.Begin(displayObj, time);
                }
            }
        }
    }

    /// <summary>
    /// Shows the double-toll effect for one player. It is stored on that player's PlayerController,
    /// so each player has at most one, and a new call replaces the old effect. The effect follows
    /// the player's ModelTexture when there is one.
    /// </summary>
    public void ShowPlayerDoubleTollEff(uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        // The player is read without a null check, and the result is used directly.
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);
        GameObject go = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/DoubleToll", true) as GameObject;
        if (go != null)
        {
            if (player.DoubleTollEff != null)
            {
                Destroy(player.DoubleTollEff);
            }
            player.DoubleTollEff = CommonFunction.InstantiateObject(go, _ui.PlayerPosRoot);
            if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture != null)
            {
                player.DoubleTollEff.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture.transform;
            }
        }
    }

    /// <summary>
    /// Destroys the player's double-toll effect. The DoubleTollEff reference is left on the player.
    /// </summary>
    public void ClosePlayerDoubleTollEff(uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);
        if (player.DoubleTollEff != null)
        {
            Destroy(player.DoubleTollEff);
        }
    }

    /// <summary>
    /// Gives one player a recommended-cell arrow stored on that player, so several players can each
    /// have one at the same time. Unlike the other markers, this one also requires the player to
    /// exist. The sprite is "arrow03" followed by this player's MybuildingColor.
    /// </summary>
    public void ShowRecommendPos(uint playerid, int ceilid)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject go = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerSignCeil", true) as GameObject;
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid);
        if (go != null && Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null && player != null)
        {
            GameObject obj = player.RecommendPosArrow;
            if (obj != null)
            {
                Destroy(obj);
            }
            player.RecommendPosArrow = CommonFunction.InstantiateObject(go, _ui.PlayerPosRoot);
            UISprite arrowSprite = player.RecommendPosArrow.transform.FindChild("Arrow").GetComponent<UISprite>();
            if (Singleton<GameModule>.Instance.GMap.GetCeil(ceilid) != null)
            {
                arrowSprite.spriteName = "arrow03" + player.MybuildingColor;
                player.RecommendPosArrow.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).CeilCenter;
            }
        }
    }

    /// <summary>
    /// Removes every player's recommended-cell arrow and clears each reference. It then resets
    /// SignLandId to 0, which makes ClickRecommend skip the sign-land request until a city or park
    /// panel sets the id again.
    /// </summary>
    public void CloseRecommendPos()
    {
        if (_ui == null)
        {
            return;
        }
        foreach (PlayerController player in Singleton<GameModule>.Instance.GGameRule.AllPlayers)
        {
            GameObject obj = player.RecommendPosArrow;
            if (obj != null)
            {
                Destroy(obj);
            }
            player.RecommendPosArrow = null;
        }
        SignLandId = 0;
    }

    /// <summary>
    /// Adds a money-gained popup above a player under PlayerTipsRoot. Each call makes a new,
    /// untracked object. The "Reason" label gets the text, and the "Num" label gets num formatted
    /// by GetMoneyString.
    /// </summary>
    public void ShowPlayerGetMoneyTips(uint playerid, string reason, int num)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject go = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerGetMoneyTips", true) as GameObject;
        if (go != null)
        {
            GameObject obj = CommonFunction.InstantiateObject(go, _ui.PlayerTipsRoot);
            if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture != null)
            {
                obj.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture.transform;
            }
            obj.transform.FindChild("Reason").GetComponent<UILabel>().text = reason;
            obj.transform.FindChild("Num").GetComponent<UILabel>().text = CommonFunction.GetMoneyString(num);
        }
    }

    /// <summary>
    /// Same as ShowPlayerGetMoneyTips, but it loads the PlayerPayMoneyTips prefab instead.
    /// </summary>
    public void ShowPlayerPayMoneyTips(uint playerid, string reason, int num)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject go = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/PlayerPayMoneyTips", true) as GameObject;
        if (go != null)
        {
            GameObject obj = CommonFunction.InstantiateObject(go, _ui.PlayerTipsRoot);
            if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture != null)
            {
                obj.GetComponent<UIFollowTarget>().target = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).ModelTexture.transform;
            }
            obj.transform.FindChild("Reason").GetComponent<UILabel>().text = reason;
            obj.transform.FindChild("Num").GetComponent<UILabel>().text = CommonFunction.GetMoneyString(num);
        }
    }

    /// <summary>
    /// Adds a money amount label under MoneyNumRoot. Here the UILabel sits on the instantiated root
    /// object rather than on a named child.
    /// </summary>
    public void ShowPlayerPayMoneyNum(int num)
    {
        if (_ui == null)
        {
            return;
        }
        GameObject go = ResourceLoadManager.Instance.GetResources("Prefabs_UI/ItemPrefabs/MoneyNum", true) as GameObject;
        if (go != null)
        {
            GameObject obj = CommonFunction.InstantiateObject(go, _ui.MoneyNumRoot);
            obj.GetComponent<UILabel>().text = CommonFunction.GetMoneyString(num);
        }
    }

    /// <summary>
    /// Opens the info panel that matches a cell's style, after first hiding every panel so that at
    /// most one is open. Only ids 1 to 32 are looked up. For example, 0 or 33 just writes a log
    /// line. Styles without a case leave all panels hidden.
    /// </summary>
    public void ShowCommonIntroduce(int ceilid)
    {
        if (_ui == null)
        {
            return;
        }
        CloseCommonIntroduce();
        if (ceilid > 0 && ceilid < 33)
        {
            CeilStyle cs = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).Style;
            switch (cs)
            {
                case CeilStyle.Start:
                    {
                        ShowStartIntroduce();
                        break;
                    }
                case CeilStyle.Game:
                    {
                        ShowMinigameIntroduce();
                        break;
                    }
                case CeilStyle.Prison:
                    {
                        ShowPrisonIntroduce();
                        break;
                    }
                case CeilStyle.Chance:
                    {
                        ShowChanceIntroduce();
                        break;
                    }
                case CeilStyle.Olympic:
                    {
                        ShowOlympicIntroduce();
                        break;
                    }
                case CeilStyle.Airport:
                    {
                        ShowAirportIntroduce();
                        break;
                    }
                case CeilStyle.Revenue:
                    {
                        ShowRevenueIntroduce();
                        break;
                    }
                case CeilStyle.City:
                    {
                        // City and park panels need the cell's Action object, cast with "as". A
                        // cell whose Action is of another type would pass null to the panel.
                        CityAction cityaction = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).Action as CityAction;
                        ShowCityIntroduce(cityaction);
                        break;
                    }
                case CeilStyle.Park:
                    {
                        ParkAction parkaction = Singleton<GameModule>.Instance.GMap.GetCeil(ceilid).Action as ParkAction;
                        ShowParkIntroduce(parkaction);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
        else
        {
            CommonFunction.DebugLog("Does not cotain ceil with id..." + ceilid, LogType.Log);
        }
    }

    /// <summary>
    /// Hides each of the nine cell info panels that is currently active. The Show methods call this
    /// so that only one panel is visible, and every Close handler goes through it.
    /// </summary>
    public void CloseCommonIntroduce()
    {
        if (_ui == null)
        {
            return;
        }
        if (_ui._cityIntroduce.activeSelf)
        {
            _ui._cityIntroduce.SetActive(false);
        }
        if (_ui._prisonIntroduce.activeSelf)
        {
            _ui._prisonIntroduce.SetActive(false);
        }
        if (_ui._chanceIntroduce.activeSelf)
        {
            _ui._chanceIntroduce.SetActive(false);
        }
        if (_ui._parkIntroduce.activeSelf)
        {
            _ui._parkIntroduce.SetActive(false);
        }
        if (_ui._startIntroduce.activeSelf)
        {
            _ui._startIntroduce.SetActive(false);
        }
        if (_ui._minigameIntroduce.activeSelf)
        {
            _ui._minigameIntroduce.SetActive(false);
        }
        if (_ui._olympicIntroduce.activeSelf)
        {
            _ui._olympicIntroduce.SetActive(false);
        }
        if (_ui._airportIntroduce.activeSelf)
        {
            _ui._airportIntroduce.SetActive(false);
        }
        if (_ui._revenueIntroduce.activeSelf)
        {
            _ui._revenueIntroduce.SetActive(false);
        }
    }
    /// <summary>
    /// Fills and opens the city panel. The landmark icon is loaded from "Prefabs_UI/LandMarkIcon/"
    /// + LandMarkName + color + "_icon". The color is the owner's when the city is occupied and the
    /// local player's otherwise. Price entries 0 to 4 are read, so ca.Price needs at least five
    /// entries. The toll and the building value come from GetCityToll and GetBuildAsset.
    /// </summary>
    public void ShowCityIntroduce(CityAction ca)
    {
        if (_ui == null)
        {
            return;
        }
        _ui._cityIntroduceCityName.text = ca.CityName;
        if (ca.IsOccupy)
        {
            _ui._cityIntroduceLandMarkIcon.mainTexture = Resources.Load("Prefabs_UI/LandMarkIcon/" + ca.LandMarkName + ca.GetOwner().MybuildingColor + "_icon") as Texture;
        }
        else
        {
            _ui._cityIntroduceLandMarkIcon.mainTexture = Resources.Load("Prefabs_UI/LandMarkIcon/" + ca.LandMarkName + Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).MybuildingColor + "_icon") as Texture;
        }
        _ui._cityIntroducePrice0.text = CommonFunction.GetMoneyString(ca.Price[0]);
        _ui._cityIntroducePrice1.text = CommonFunction.GetMoneyString(ca.Price[1]);
        _ui._cityIntroducePrice2.text = CommonFunction.GetMoneyString(ca.Price[2]);
        _ui._cityIntroducePrice3.text = CommonFunction.GetMoneyString(ca.Price[3]);
        _ui._cityIntroducePrice4.text = CommonFunction.GetMoneyString(ca.Price[4]);
        _ui._cityIntroduceToll.text = CommonFunction.GetMoneyString(ca.GetCityToll());
        _ui._cityIntroduceCityValue.text = CommonFunction.GetMoneyString(ca.GetBuildAsset());
        // Remembers this city's cell so that ClickRecommend can send a sign-land request for it.
        SignLandId = ca.CeilID;
        CommonFunction.DebugLog(SignLandId, LogType.Log);
        _ui._cityIntroduce.SetActive(true);
        // In the guide the sign button is hidden. At guide step 35 the guide frame is shown and
        // flashing. At any other step the flashing is stopped and the frame is hidden.
        if (Singleton<GameModule>.Instance.IsGuide)
        {
            _ui._cityIntroduceSign.gameObject.SetActive(false);
            if (Singleton<LoadingModule>.Instance.NewGuidenetWork.GameGuideStep == 35)
            {
                _ui._guide5CityIntroFrame.SetActive(true);
                ShowFlashFrame(_ui._guide5CityInfoFlahsingFrame);
            }
            else
            {
                StopFlashFrame(_ui._guide5CityInfoFlahsingFrame);
                _ui._guide5CityIntroFrame.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Closes the panel. At guide step 35 it also shows the next guide tip and removes the
    /// recommended-position arrow, the same as OnClickCloseIntroduce.
    /// </summary>
    public void CloseCityIntroduce(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        CloseCommonIntroduce();
        if (Singleton<LoadingModule>.Instance.NewGuidenetWork.GameGuideStep == 35)
        {
            _ui._guide5Tips2.SetActive(true);
            CloseActivePlayerRecommondPos();
        }
    }

    /// <summary>
    /// Fills and opens the park panel. Price0 shows pa.Price, and Price1 to Price3 show Toll[0] to
    /// Toll[2], so Toll needs at least three entries. The toll label shows GetPrice().
    /// </summary>
    public void ShowParkIntroduce(ParkAction pa)
    {
        if (_ui == null)
        {
            return;
        }
        _ui._parkIntroduceParkName.text = pa.ParkName;
        _ui._parkIntroducePrice0.text = CommonFunction.GetMoneyString(pa.Price);
        _ui._parkIntroducePrice1.text = CommonFunction.GetMoneyString(pa.Toll[0]);
        _ui._parkIntroducePrice2.text = CommonFunction.GetMoneyString(pa.Toll[1]);
        _ui._parkIntroducePrice3.text = CommonFunction.GetMoneyString(pa.Toll[2]);
        _ui._parkIntroduceToll.text = CommonFunction.GetMoneyString(pa.GetPrice());
        // The icon path ends with a suffix derived from the current scene name. Its folder uses
        // the owner's color when the park is occupied and the local player's color otherwise.
        string scencesuffix = CommonFunction.GetParkPathByScene(MonoSingleton<SceneManager>.Instance.NowSceneName);
        if (pa.IsOccupy)
        {
            _ui._parkIntroduceIcon.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + pa.GetOwner().MybuildingColor + "/park3_" + scencesuffix) as Texture;
        }
        else
        {
            _ui._parkIntroduceIcon.mainTexture = Resources.Load("Prefabs_Ui/BuildingIcon" + Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID).MybuildingColor + "/park3_" + scencesuffix) as Texture;
        }
        // Like the city panel, this records the cell for ClickRecommend. In the guide, only the
        // sign button is hidden.
        SignLandId = pa.CeilID;
        CommonFunction.DebugLog(SignLandId, LogType.Log);
        _ui._parkIntroduce.SetActive(true);
        if (Singleton<GameModule>.Instance.IsGuide)
        {
            _ui._parkIntroduceSign.gameObject.SetActive(false);
        }
    }

    public void CloseParkIntroduce(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        CloseCommonIntroduce();
    }

    /// <summary>
    /// Opens the prison panel, with the exit price read from the map's PrisonCeil action and
    /// inserted at {0} in the label's format text.
    /// </summary>
    public void ShowPrisonIntroduce()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._prisonIntroduce.SetActive(true);
        _ui._prisonIntroducePrice.text = string.Format("2. Trả {0} để thoát", CommonFunction.GetMoneyString((Singleton<GameModule>.Instance.GMap.PrisonCeil.Action as PrisonAction).Price));
    }

    /// <summary>
    /// This handler has no _ui check of its own, but CloseCommonIntroduce returns when _ui is null.
    /// </summary>
    public void ClosePrisonIntroduce(GameObject go)
    {
        CloseCommonIntroduce();
    }

    /// <summary>
    /// The chance panel is static, so opening it fills no fields.
    /// </summary>
    public void ShowChanceIntroduce()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._chanceIntroduce.SetActive(true);
    }

    public void CloseChanceIntroduce(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        CloseCommonIntroduce();
    }

    /// <summary>
    /// The label shows StartPrice from the map's StartCeil action, formatted by GetMoneyString.
    /// </summary>
    public void ShowStartIntroduce()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._startIntroduce.SetActive(true);
        _ui._startIntroducePrice.text = string.Format("Lương {0}", CommonFunction.GetMoneyString((Singleton<GameModule>.Instance.GMap.StartCeil.Action as StartAction).StartPrice));
    }

    public void CloseStartIntroduce(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        CloseCommonIntroduce();
    }

    /// <summary>
    /// The label shows OlympicPrice from the map's OlympicCeil action.
    /// </summary>
    public void ShowOlympicIntroduce()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._olympicIntroduce.SetActive(true);
        _ui._olympicIntroducePrice.text = string.Format("Phí tổ chức {0}", CommonFunction.GetMoneyString((Singleton<GameModule>.Instance.GMap.OlympicCeil.Action as OlympicAction).OlympicPrice));
    }

    public void CloseOlympicIntroduce(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        CloseCommonIntroduce();
    }

    /// <summary>
    /// The revenue panel is static, so opening it fills no fields.
    /// </summary>
    public void ShowRevenueIntroduce()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._revenueIntroduce.SetActive(true);
    }

    public void CloseRevenueIntroduce(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        CloseCommonIntroduce();
    }

    /// <summary>
    /// The label shows Stake2 from the map's GameCeil action.
    /// </summary>
    public void ShowMinigameIntroduce()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._minigameIntroduce.SetActive(true);
        _ui._minigameIntroducePrice.text = string.Format("Phí trò chơi {0}", CommonFunction.GetMoneyString((Singleton<GameModule>.Instance.GMap.GameCeil.Action as GameAction).Stake2));
    }

    public void CloseMinigameIntroduce(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        CloseCommonIntroduce();
    }

    /// <summary>
    /// The label shows Price from the map's AirportCeil action.
    /// </summary>
    public void ShowAirportIntroduce()
    {
        if (_ui == null)
        {
            return;
        }
        _ui._airportIntroduce.SetActive(true);
        _ui._airportIntroducePrice.text = string.Format("Phí du lịch {0}", CommonFunction.GetMoneyString((Singleton<GameModule>.Instance.GMap.AirportCeil.Action as AirportAction).Price));
    }

    public void CloseAirportIntroduce(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        CloseCommonIntroduce();
    }

    /// <summary>
    /// Sends a sign-land request for the cell last recorded by a city or park panel, but only
    /// outside the guide and only when SignLandId is not 0. The panel closes either way. SignLandId
    /// is not reset here, so a later click before CloseRecommendPos sends the same cell again.
    /// </summary>
    public void ClickRecommend(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        if (!Singleton<GameModule>.Instance.IsGuide && SignLandId != 0)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSignLand(SignLandId);
        }
        CloseCommonIntroduce();
        CommonFunction.DebugLog(SignLandId, LogType.Log);
    }

    /// <summary>
    /// Closes whichever info panel is open. At guide step 35 it also removes the
    /// recommended-position arrow and shows the next guide tip.
    /// </summary>
    public void OnClickCloseIntroduce(GameObject go)
    {
        CloseCommonIntroduce();
        if (Singleton<LoadingModule>.Instance.NewGuidenetWork.GameGuideStep == 35)
        {
            CloseActivePlayerRecommondPos();
            _ui._guide5Tips2.SetActive(true);
        }
    }
}
