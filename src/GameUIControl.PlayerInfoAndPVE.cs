/*
 * Drives the in-game player info popup and the PVE level flow of the main game UI. ShowPlayerInfo
 * looks up a player by UI position and stores it as GGameRule.CurrentPlayer. The photo callback,
 * the add-friend prompt and the add-friend confirm all read that player, and the close and auto
 * handlers clear it. Auto mode is asked for over the network, and SetAutoUI and CancelAutoUI later
 * apply the markers and the IsAuto flag. For PVE, pass-condition rows are filled from level data
 * and ticked from GGameRule.levelPassCondition. A result then moves through the conditions panel,
 * the settlement panel, award picking or strengthen tips, and finally InCloseAward, which quits
 * the game and clears the stored result.
 */
using Assets.Script.Common;
using Assets.Script.GameObjEx;
using fogs.proto.msg;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 游戏主UI
/// </summary>
public partial class GameUIControl : UIBase
{
    #region PlayerInfo
    /// <summary>
    /// 角色信息
    /// </summary>
    /// <param name="UIpos"></param>
    public void ShowPlayerInfo(int UIpos)
    {
        // Every UI call below needs the bound widget set, so nothing happens until _ui exists.
        if (_ui == null)
        {
            return;
        }
        _ui.PlayerInfo.SetActive(true);
        // Any add-friend prompt left open for an earlier player is hidden before the panel is
        // refilled.
        _ui.PlayerInfoAddFriendTips.SetActive(false);

        // The player is found by seat position, not by ID, so the same position can resolve to
        // different players during a match.
        PlayerController playerC = Singleton<GameModule>.Instance.GGameRule.GetPlayerByUIpos(UIpos);
        // With no player at this position, only the seven property labels are blanked; the name,
        // level, signature, location and portrait keep whatever the previous player left.
        if (playerC == null)
        {
            _ui.PlayerInfoPro1.text = string.Empty;
            _ui.PlayerInfoPro2.text = string.Empty;
            _ui.PlayerInfoPro3.text = string.Empty;
            _ui.PlayerInfoPro4.text = string.Empty;
            _ui.PlayerInfoPro5.text = string.Empty;
            _ui.PlayerInfoPro6.text = string.Empty;
            _ui.PlayerInfoPro7.text = string.Empty;
            return;
        }
        // Stored as the shared current player so that SetPlayerInfoIcon, ShowAddFriendTips and
        // SureToAddFriend, which run later, act on the player shown here.
        Singleton<GameModule>.Instance.GGameRule.CurrentPlayer = playerC;
        _ui.PlayerInfoPro1.text = playerC.GamePlayerData.MyProperties.escape_prob.ToString();
        _ui.PlayerInfoPro2.text = playerC.GamePlayerData.MyProperties.goodcards_prob.ToString();
        _ui.PlayerInfoPro3.text = playerC.GamePlayerData.MyProperties.discount_special_fee.ToString();
        _ui.PlayerInfoPro4.text = playerC.GamePlayerData.MyProperties.build_discount.ToString();
        _ui.PlayerInfoPro5.text = playerC.GamePlayerData.MyProperties.roll_precision.ToString();
        _ui.PlayerInfoPro6.text = playerC.GamePlayerData.MyProperties.buy_discount.ToString();
        _ui.PlayerInfoPro7.text = playerC.GamePlayerData.MyProperties.increase_honor.ToString();
        _ui.PlayerInfoName.text = playerC.GamePlayerData.PlayerName;
        _ui.PlayerInfoLv.text = "LV." + playerC.GamePlayerData.Level;

        // In guide mode both the auto and add-friend buttons are hidden; outside it, which one
        // shows depends on the seat.
        if (!Singleton<GameModule>.Instance.IsGuide)
        {
            // Seat 1 gets the auto toggle (the same seat whose auto marker also drives
            // MainPlayerAuto in SetAutoUI); any other seat gets the add-friend button.
            if (UIpos == 1)
            {
                _ui.PlayerInfoSetAuto.gameObject.SetActive(true);
                _ui.PlayerInfoAddFriend.gameObject.SetActive(false);
                // The button label reflects the current flag, so a click on it in OnClickSetAuto
                // asks for the opposite state.
                if (playerC.GamePlayerData.IsAuto)
                {
                    _ui.PlayerInfoSetAuto.transform.FindChild("Label").GetComponent<UILabel>().text = "Hủy";
                }
                else
                {
                    _ui.PlayerInfoSetAuto.transform.FindChild("Label").GetComponent<UILabel>().text = "Auto";
                }
            }
            else
            {
                _ui.PlayerInfoSetAuto.gameObject.SetActive(false);
                _ui.PlayerInfoAddFriend.gameObject.SetActive(true);
                // The button starts in its enabled sprite with a working collider, and the checks
                // below only ever grey it out.
                _ui.PlayerInfoAddFriend.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttonTJHY01";
                _ui.PlayerInfoAddFriend.transform.GetComponent<BoxCollider>().enabled = true;

                // Any entry in the local friend list whose accid equals this player's ID greys the
                // button and disables its collider, so an existing friend can't be added again.
                for (int i = 0; i < Singleton<MainPlayer>.Instance.MyFriends.Count; i++)
                {
                    if (Singleton<MainPlayer>.Instance.MyFriends[i].accid == playerC.GamePlayerData.PlayerID)
                    {
                        _ui.PlayerInfoAddFriend.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttonTJHY03";
                        _ui.PlayerInfoAddFriend.transform.GetComponent<BoxCollider>().enabled = false;
                    }
                }
                // In stand-alone mode the button is always greyed, whatever the friend list says.
                if (Singleton<ChooseGameTypeModule>.Instance.MainGameModel == GameModel.GM_STAND_ALONE || Singleton<GameModule>.Instance.IsGuide)
                {
                    _ui.PlayerInfoAddFriend.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttonTJHY03";
                    _ui.PlayerInfoAddFriend.transform.GetComponent<BoxCollider>().enabled = false;
                }
            }
        }
        else
        {
            _ui.PlayerInfoSetAuto.gameObject.SetActive(false);
            _ui.PlayerInfoAddFriend.gameObject.SetActive(false);
        }
        // The photo loads asynchronously; SetPlayerInfoIcon receives the texture and applies it to
        // whichever player is current when it arrives.
        MonoSingleton<UpLoadFileManager>.Instance.LoadPhoto(playerC.GamePlayerData.PlayerID.ToString(), SetPlayerInfoIcon, string.Empty);
        _ui.PlayerSignature.text = playerC.GamePlayerData.Signature;
        // A null or empty location still shows the prefix with the fixed fallback text, so the
        // label is never left empty.
        if (string.IsNullOrEmpty(playerC.GamePlayerData.Location))
        {
            _ui.PlayerLocation.text = "Đ/c:Không";
        }
        else
        {
            _ui.PlayerLocation.text = "Đ/c:" + playerC.GamePlayerData.Location;
        }

        int height = 330;
        // The texture is 330 tall and as wide as the screen's aspect ratio makes it: on a
        // 1920x1080 screen, width = (int)(330 * 1.777…) = 586, so it ends up 586 wide.
        int width = (int)(height * ((float)Screen.width / Screen.height));
        // The render texture is fetched under the player ID plus "Info", so reopening the panel
        // for the same player asks for the same key; it is 512x512 and is then stretched to the
        // height and width computed above.
        _ui.PlayerInfoTex.mainTexture = MonoSingleton<RenderTextureManager>.Instance.GetRenderTexture(playerC.GamePlayerData.PlayerID.ToString() + "Info", playerC.ModelTemp, 512, 512, 16, 2);
        _ui.PlayerInfoTex.height = height;
        _ui.PlayerInfoTex.width = width;
    }
    /// <summary>
    /// 打开头像大图
    /// </summary>
    /// <param name="go"></param>
    public void OpenHeadPortraits(GameObject go)
    {
        // The enlarged view reuses the texture already on the small icon, so it shows whatever
        // SetPlayerInfoIcon last set, default picture included.
        _ui.HeadPortraits.SetActive(true);
        _ui.HeadPortraits.transform.FindChild("HeadTex").GetComponent<UITexture>().mainTexture = _ui.PlayerInfoIcon.mainTexture;
    }
    /// <summary>
    /// 关掉头像大图
    /// </summary>
    /// <param name="go"></param>
    public void CloseHeadPortraits(GameObject go)
    {
        // Only hides the overlay; the small icon and its texture are left as they are.
        _ui.HeadPortraits.SetActive(false);
    }

    /// <summary>
    /// 设置头像
    /// </summary>
    /// <param name="vTex"></param>
    public void SetPlayerInfoIcon(Texture2D vTex)
    {
        if (_ui == null)
        {
            return;
        }
        // Reads the current player at callback time, so if the panel was closed first
        // (CurrentPlayer null) the loaded photo is dropped.
        PlayerController player = Singleton<GameModule>.Instance.GGameRule.CurrentPlayer;
        if (player == null)
        {
            return;
        }
        // A missing photo falls back to a default by gender: 0 picks the woman picture, any other
        // value the man picture.
        if (vTex == null)
        {
            if (player.GamePlayerData.Gender == 0)
            {
                vTex = MonoSingleton<UpLoadFileManager>.Instance.mWomanPic;
            }
            else
            {
                vTex = MonoSingleton<UpLoadFileManager>.Instance.mManPic;
            }
        }
        // In guide mode the default picture replaces even a photo that did load.
        if (Singleton<GameModule>.Instance.IsGuide)
        {
            if (player.GamePlayerData.Gender == 0)
            {
                vTex = MonoSingleton<UpLoadFileManager>.Instance.mWomanPic;
            }
            else
            {
                vTex = MonoSingleton<UpLoadFileManager>.Instance.mManPic;
            }
        }
        _ui.PlayerInfoIcon.mainTexture = vTex;
        // Forced to 53x53 so photos of any source size display at the same icon size.
        _ui.PlayerInfoIcon.width = 53;
        _ui.PlayerInfoIcon.height = 53;
    }
    /// <summary>
    /// 点击关闭
    /// </summary>
    /// <param name="go"></param>
    public void OnClickClosePlayerInfo(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        // Every interaction with this panel first turns off auto play for the local player, by
        // sending DISABLE_AUTO when its IsAuto flag is set.
        PlayerController localPlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID);
        if (localPlayer.GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        // The add-friend prompt is hidden together with the panel so it can't stay open on its
        // own.
        if (_ui.PlayerInfo.activeSelf)
        {
            _ui.PlayerInfo.SetActive(false);
            _ui.PlayerInfoAddFriendTips.SetActive(false);
        }
        // Clearing the current player stops a late photo callback from writing into the closed
        // panel.
        Singleton<GameModule>.Instance.GGameRule.CurrentPlayer = null;
    }
    /// <summary>
    ///  添加好友
    /// </summary>
    /// <param name="go"></param>
    public void OnClickAddFriend(GameObject go)
    {
        // Same auto cancel as the other panel handlers, done before the prompt opens.
        PlayerController localPlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID);
        if (localPlayer.GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        ShowAddFriendTips();
    }
    /// <summary>
    /// 添加好友弹框
    /// </summary>
    public void ShowAddFriendTips()
    {
        if (_ui == null)
        {
            return;
        }
        _ui.PlayerInfoAddFriendTips.SetActive(true);
        // The prompt names the current player set by ShowPlayerInfo, so it must run while that
        // player is still stored.
        _ui.PlayerInfoAddFriendContent.text = string.Format("Thêm {0} thành bạn?", Singleton<GameModule>.Instance.GGameRule.CurrentPlayer.GamePlayerData.PlayerName);
    }
    /// <summary>
    /// 添加好友确认
    /// </summary>
    /// <param name="go"></param>
    public void SureToAddFriend(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        PlayerController localPlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID);
        if (localPlayer.GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        // No request is sent when the current player is the local account, but the button below is
        // still greyed.
        if (Singleton<GameModule>.Instance.GGameRule.CurrentPlayer.GamePlayerData.PlayerID != Singleton<MainPlayer>.Instance.AccountID)
        {
            Singleton<FriendModule>.Instance.AddPlattFriendQuest(Singleton<GameModule>.Instance.GGameRule.CurrentPlayer.GamePlayerData.PlayerID, 0ul);
        }
        // The button is greyed and its collider disabled right after the request, so one popup
        // session can't send a second one.
        _ui.PlayerInfoAddFriend.transform.FindChild("Background").GetComponent<UISprite>().spriteName = "buttonTJHY03";
        _ui.PlayerInfoAddFriend.transform.GetComponent<BoxCollider>().enabled = false;
         _ui.PlayerInfoAddFriendTips.SetActive(false);
    }
    /// <summary>
    /// 添加好友取消
    /// </summary>
    /// <param name="go"></param>
    public void CancelToAddFriend(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        PlayerController localPlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID);
        if (localPlayer.GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        _ui.PlayerInfoAddFriendTips.SetActive(false);
    }
    /// <summary>
    /// 设置自动操作
    /// </summary>
    /// <param name="go"></param>
    public void OnClickSetAuto(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        PlayerController localPlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID);
        if (localPlayer.GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
        else
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.ENABLE_AUTO);
        }
        // Closing the panel and clearing the current player matches OnClickClosePlayerInfo,
        // without its extra auto cancel.
        if (_ui.PlayerInfo.activeSelf)
            _ui.PlayerInfo.SetActive(false);
        Singleton<GameModule>.Instance.GGameRule.CurrentPlayer = null;
    }
    /// <summary>
    /// 取消自动操作
    /// </summary>
    /// <param name="go"></param>
    public void OnClickCancelAuto(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        PlayerController localPlayer = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID);
        // Only sends when auto is on, so a click while auto is already off does nothing.
        if (localPlayer.GamePlayerData.IsAuto)
        {
            Singleton<GameModule>.Instance.GNetWork.SendPlayerSetAuto(PlayerSetAutoType.DISABLE_AUTO);
        }
    }

    /// <summary>
    /// 设置自动
    /// </summary>
    /// <param name="playerid"></param>
    public void SetAutoUI(uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        int UIpos = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.GameUIPosition;
        // Seats 1 to 4 each have their own marker; seat 1 also shows MainPlayerAuto. Any other
        // seat value changes nothing, not even the flag.
        if (UIpos == 1)
        {
            _ui.MainPlayerAuto.SetActive(true);
            _ui._p1Auto.SetActive(true);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = true;
        }
        else if (UIpos == 2)
        {
            _ui._p2Auto.SetActive(true);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = true;
        }
        else if (UIpos == 3)
        {
            _ui._p3Auto.SetActive(true);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = true;
        }
        else if (UIpos == 4)
        {
            _ui._p4Auto.SetActive(true);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = true;
        }
    }
    /// <summary>
    /// 取消自动
    /// </summary>
    /// <param name="playerid"></param>
    public void CancelAutoUI(uint playerid)
    {
        if (_ui == null)
        {
            return;
        }
        // An unknown player ID returns here before the seat lookup.
        if (Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid) == null)
        {
            return;
        }
        int UIpos = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.GameUIPosition;
        // Mirrors SetAutoUI seat by seat, hiding the markers and clearing the flag.
        if (UIpos == 1)
        {
            _ui.MainPlayerAuto.SetActive(false);
            _ui._p1Auto.SetActive(false);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = false;
        }
        else if (UIpos == 2)
        {
            _ui._p2Auto.SetActive(false);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = false;
        }
        else if (UIpos == 3)
        {
            _ui._p3Auto.SetActive(false);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = false;
        }
        else if (UIpos == 4)
        {
            _ui._p4Auto.SetActive(false);
            Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(playerid).GamePlayerData.IsAuto = false;
        }
    }
    #endregion

    #region PVE
    /// <summary>
    /// 通关条件按钮
    /// </summary>
    public void InitPassConditionBtn()
    {
        // Uses the level ID held by GameModule; an unknown ID is only logged.
        LevelData data = Singleton<PVEDataManager>.Instance.GetLevelByID(Singleton<GameModule>.Instance.CurrentLevel);
        if (data == null)
        {
            CommonFunction.DebugLog("Cannt find the level,id = " + Singleton<GameModule>.Instance.CurrentLevel, LogType.Log);
            return;
        }
        // A level with a None pass condition has no conditions list, so the button is disabled and
        // the level description is shown in its place.
        if (data.pass_dic.ContainsKey(PassTypeEnum.None))
        {
            _ui.PVEPassConditionsButton.isEnabled = false;
            _ui.PVEPassConditionDescLabel.text = data.desc;
        }
        else
        {
            _ui.PVEPassConditionDescLabel.text = string.Empty;
            _ui.PVEPassConditionsButton.isEnabled = true;
            // Every call in this branch adds a UIEventListener component and points its click at
            // InPassConditionsOpen.
            _ui.PVEPassConditionsButton.gameObject.AddComponent<UIEventListener>().onClick = InPassConditionsOpen;
        }
    }
    /// <summary>
    /// 通关条件详情
    /// </summary>
    public void InitPassConditionInfo()
    {
        if (_ui == null)
        {
            return;
        }
        // All rows are reset and hidden first, so rows beyond this level's condition count stay
        // hidden.
        foreach (PassConditionItem item in _ui.PVEPassConditionItems)
        {
            item.Reset();
            item.gameObject.SetActive(false);
        }
        LevelData data = Singleton<PVEDataManager>.Instance.GetLevelByID(Singleton<GameModule>.Instance.CurrentLevel);
        if (data == null)
        {
            return;
        }
        // Each condition needs a description at the same index, so a count mismatch is logged and
        // leaves every row hidden.
        if (data.pass_dic.Count != data.descList.Count)
        {
            CommonFunction.DebugLog("desc is not equals to passcondition in this level = " + data.id, LogType.Log);
            return;
        }
        int i = 0;
        // Pairs the i-th key in the dictionary's enumeration order with descList[i]. For example,
        // with keys CashEnough then LandEnough, row 0 gets CashEnough and descList[0], and row 1
        // gets LandEnough and descList[1]. Conditions beyond the number of rows are dropped.
        foreach (PassTypeEnum type in data.pass_dic.Keys)
        {            
            if (i < _ui.PVEPassConditionItems.Length)
            {
                PassConditionItem item = _ui.PVEPassConditionItems[i];
                item.gameObject.SetActive(true);
                item.type = type;
                item.UpdateDesc(data.descList[i]);
                item.isFinish = false;
                i++;
            }
            else
            {
                break;
            }
        }
    }
    /// <summary>
    /// 打开通关条件详情
    /// </summary>
    /// <param name="go"></param>
    public void InPassConditionsOpen(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        // Both result overlays are hidden, so an open made from OnShowPVEPassConditions starts
        // from a clean state.
        _ui.PVEPassConditionsObj.SetActive(true);
        _ui.PVEPassSuccessObj.SetActive(false);
        _ui.PVEPassFailedObj.SetActive(false);
        // The latest condition update from the game rule; with none received yet, the rows keep
        // their current state and the grid is not repositioned.
        UpdateLevelPassCondition con = Singleton<GameModule>.Instance.GGameRule.levelPassCondition;
        if (con == null)
        {
            return;
        }
        int count = con.conds.Count;
        int max = _ui.PVEPassConditionItems.Length;
        // Each reported condition goes to the first row whose type has the same integer value, and
        // pass == 1 ticks it. For example, a reported condition equal to
        // (int)PassTypeEnum.CashEnough with pass 1 ticks the CashEnough row. Conditions with no
        // matching row are ignored.
        for (int i = 0; i < count; i++)
        {
            UpdateLevelPassCondition.LevelPassCondition condition = con.conds[i];
            for (int j = 0; j < max; j++)
            {
                PassConditionItem item = _ui.PVEPassConditionItems[j];
                if (condition.condition == (int)item.type)
                {
                    item.gameObject.SetActive(true);
                    if (condition.pass == 1)
                    {
                        item.isFinish = true;
                    }
                    else
                    {
                        item.isFinish = false;
                    }
                    break;
                }
            }
        }
        // Rows still typed None were never assigned by InitPassConditionInfo and are hidden, even
        // if a reported condition matched None above.
        for (int i = 0; i < max; i++)
        {
            PassConditionItem item = _ui.PVEPassConditionItems[i];
            if (item.type == PassTypeEnum.None)
            {
                item.gameObject.SetActive(false);
            }
        }
        // The grid is repositioned after the visibility changes so the visible rows close up
        // without gaps.
        _ui.PVEPassConditionsGrid.Reposition();

    }

    /// <summary>
    /// 关闭通关条件详情
    /// </summary>
    /// <param name="go"></param>
    public void InPassConditionsClose(GameObject go)
    {
        if (_ui != null)
        {
            _ui.PVEPassConditionsObj.SetActive(false);
        }
        // When a level result is already stored, closing the panel moves on to the settlement
        // screen; otherwise it only closes.
        NotifyLevelGameResult result = Singleton<GameModule>.Instance.GGameRule.notifyLevelGameResult;
        if (result != null)
        {
            OnShowPVEResult(result);
        }
        else
        {
            return;
        }
    }
    /// <summary>
    /// Turns a pass type and a target number into display text. The four count types put the number
    /// into their text, and BuildLandMarkInRound uses it as a round count. Bankruptcy, None and
    /// Normal share one text, and types not listed give an empty string.
    /// </summary>
    private string GetPassConditionsString(PassTypeEnum type, int number)
    {
        string str = string.Empty;
        switch (type)
        {
            case PassTypeEnum.AssetsEnough:
                str = string.Format("Tài sản đạt {0} ", number);
                break;
            case PassTypeEnum.CashEnough:
                str = string.Format("Tiền đạt {0} ", number);
                break;
            case PassTypeEnum.LandEnough:
                str = string.Format("Có Địa sản {0} ", number);
                break;
            case PassTypeEnum.LandMarkEnough:
                str = string.Format("Có Danh thắng {0} ", number);
                break;
            case PassTypeEnum.Bankruptcy:
                str = "Làm đối thủ phá sản ";
                break;
            case PassTypeEnum.BuildLandMarkInRound:
                str = string.Format("{0} vòng sẽ tạo danh thắng", number);
                break;
            case PassTypeEnum.ThreeColor:
                str = "Đoạt Tam sắc ";
                break;
            case PassTypeEnum.OneArea:                      
                str = "Đoạt 1 Dãy ";
                break;
            case PassTypeEnum.Park:
                str = "Đoạt 5 Công viên ";
                break;
            case PassTypeEnum.None:
            case PassTypeEnum.Normal:
                str = "Làm đối thủ phá sản ";
                break;
        }
        return str;
    }
    /// <summary>
    /// 游戏结果显示
    /// </summary>
    /// <param name="result"></param>
    public void OnShowPVEPassConditions(NotifyLevelGameResult result)
    {
        if (_ui == null)
        {
            return;
        }
        // Results that arrive after leaving the game are ignored.
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        UpdateGameUI();
        // Opening through the conditions panel refreshes the condition rows before the overlay is
        // chosen.
        InPassConditionsOpen(_ui.PVEPassConditionsButton.gameObject);
        GameObject shadowObj;
        // A loss shows the failure overlay; any other result shows the success one.
        if (result.result == (int)LevelGameResult.LevelGameResult_Lose)
        {          
            PlaySoundManager.PlaySoundOneShot("sys_lose");
            shadowObj = _ui.PVEPassFailedObj;
            _ui.PVEPassSuccessObj.SetActive(false);
            _ui.PVEPassFailedObj.SetActive(true);
            // The failure text is built from the winner and the win type; see GetReasonByWinType.
            _ui.PVEFailedReasonLabel.text = GetReasonByWinType((int)result.winner, (int)result.wintype);
        }
        else
        {
            PlaySoundManager.PlaySoundOneShot("sys_win");
            _ui.PVEFailedReasonLabel.text = string.Empty;
            shadowObj = _ui.PVEPassSuccessObj;
            _ui.PVEPassSuccessObj.SetActive(true);
            _ui.PVEPassFailedObj.SetActive(false);
            foreach (PassConditionItem item in _ui.PVEPassConditionItems)
            {
                // On a win, every row that has a type or is visible is shown as finished, whatever
                // pass flags the server sent.
                if (item.type != PassTypeEnum.None || item.gameObject.activeSelf)
                {
                    item.isFinish = true;
                }
            }
        }

        // The chosen overlay starts at four times its size and shrinks to normal scale over 0.5
        // with easeInQuart, giving a stamp-like drop.
        shadowObj.transform.localScale = Vector3.one * 4;
        iTween.ScaleTo(shadowObj.gameObject, iTween.Hash(
            "time", 0.5f,
            "scale", Vector3.one,
            "islocal", true,
            "easetype", iTween.EaseType.easeInQuart
        ));
    }
    /// <summary>
    /// Builds the loss reason for a win type. Types below 0 or above 5 return null, and 0 returns
    /// an empty string. For types 1, 2, 3 and 5 the text says "Mình" when the winner is the local
    /// account and "Đối thủ" otherwise. Type 4 is the other way round, so a bankruptcy won by the
    /// local account is blamed on "Đối thủ".
    /// </summary>
    private string GetReasonByWinType(int winner, int type)
    {
        if (type < 0 || type > 5)
        {
            return null;
        }
        string str = string.Empty;
        switch (type)
        {
            case 1:
                str = "Độc chiếm Công viên ";
                if (winner == Singleton<MainPlayer>.Instance.AccountID)
                {
                    str = "Thua do: Mình " + str;
                }
                else
                {
                    str = "Thua do: Đối thủ " + str;
                }
                break;
            case 2:
                str = "Đoạt 1 Dãy ";
                if (winner == Singleton<MainPlayer>.Instance.AccountID)
                {
                    str = "Thua do: Mình " + str;
                }
                else
                {
                    str = "Thua do: Đối thủ " + str;
                }
                break;
            case 3:
                str = "Đoạt Tam sắc ";
                if (winner == Singleton<MainPlayer>.Instance.AccountID)
                {
                    str = "Thua do: Mình " + str;
                }
                else
                {
                    str = "Thua do: Đối thủ " + str;
                }
                break;
            case 4:
                str = "bị Phá sản ";
                if (winner == Singleton<MainPlayer>.Instance.AccountID)
                {
                    str = "Thua do: Đối thủ " + str;
                }
                else
                {
                    str = "Thua do: Mình " + str;
                }
                break;
            case 5:
                str = "Tài sản nhiều nhất ";
                if (winner == Singleton<MainPlayer>.Instance.AccountID)
                {
                    str = "Thua do: Mình " + str;
                }
                else
                {
                    str = "Thua do: Đối thủ " + str;
                }
                break;
        }        
        return str;
    }
    /// <summary>
    /// 显示游戏结算
    /// </summary>
    /// <param name="notifyGameResult"></param>
    public void OnShowPVEResult(NotifyLevelGameResult notifyGameResult)
    {
        if (_ui == null)
        {
            return;
        }
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        HideTimeBoard();
        _ui.PVEPassConditionsObj.SetActive(false);
        // The time board is hidden and reset to zero so no countdown carries on into the
        // settlement screen.
        Singleton<UISystem>.Instance.GameUI.RefreshTimeBoard(0, 0);
        // The settlement is built from the result stored in GGameRule, not from the
        // notifyGameResult argument.
        NotifyLevelGameResult result = Singleton<GameModule>.Instance.GGameRule.notifyLevelGameResult;
        ShowPVESettlementInfo(result);
        // NPC chat bubbles are stopped once the settlement appears.
        StopNPCTalk();
    }

    private void ShowPVESettlementInfo(NotifyLevelGameResult result)
    {
        // Win and draw both show the win art and the success overlay; any result other than the
        // three handled values leaves both sets of panels as they were.
        switch (result.result)
        {
            case (int)LevelGameResult.LevelGameResult_Win:
            case (int)LevelGameResult.LevelGameResult_Draw:
                _ui.PVEWinObj.SetActive(true);
                _ui.PVELoseObj.SetActive(false);

                _ui.PVEPassSuccessObj.SetActive(true);
                _ui.PVEPassFailedObj.SetActive(false);
                break;
            case (int)LevelGameResult.LevelGameResult_Lose:
                _ui.PVEWinObj.SetActive(false);
                _ui.PVELoseObj.SetActive(true);

                _ui.PVEPassSuccessObj.SetActive(false);
                _ui.PVEPassFailedObj.SetActive(true);
                break;
        }
        // Rewards are shown as magnitudes, so a gold_reward of -50 shows as 50.
        int gold = Mathf.Abs(result.gold_reward);
        int honor = Mathf.Abs(result.honour_reward);
        int chip = Mathf.Abs(result.chip_reward);



        _ui.PVEGoldLabel.text = gold + string.Empty;
        _ui.PVEHonorLabel.text = honor + string.Empty;
        _ui.PVEChipLabel.text = chip + string.Empty;
        _ui.PVENameLabel.text = Singleton<MainPlayer>.Instance.CharName;
        if (Singleton<MainPlayer>.Instance.Gender == 0)
        {
            _ui.PVESexSprite.spriteName = "iconGirl";
        }
        else
        {
            _ui.PVESexSprite.spriteName = "iconBoy";
        }
        // The settlement portrait is the local account's photo, applied through
        // SetPVESettlePlayerTex when it loads.
        MonoSingleton<UpLoadFileManager>.Instance.LoadPhoto(Singleton<MainPlayer>.Instance.AccountID.ToString(), SetPVESettlePlayerTex, string.Empty);
        _ui.PVESettlementObj.SetActive(true);
        
        // When level-up data is pending, the level-up UI opens on top of the settlement with the
        // new level.
        if (Singleton<MainPlayer>.Instance.LevelUpData != null)
        {
            Singleton<UISystem>.Instance.ShowGameUI("LevelUpUI");
            Singleton<UISystem>.Instance.LevelUpUI.SetInfos(Singleton<MainPlayer>.Instance.LevelUpData.level);
        }
        
    }

    private void SetPVESettlePlayerTex(Texture2D vTex)
    {
        if (_ui == null)
        {
            return;
        }
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        // A missing photo falls back to the default by the local player's gender; if that player
        // can't be found, the texture is set to null.
        if (vTex == null)
        {

            PlayerController player = Singleton<GameModule>.Instance.GGameRule.GetPlayerByID(Singleton<MainPlayer>.Instance.AccountID);
            if (player != null)
            {
                if (player.GamePlayerData.Gender == 0)
                {
                    vTex = MonoSingleton<UpLoadFileManager>.Instance.mWomanPic;
                }
                else
                {
                    vTex = MonoSingleton<UpLoadFileManager>.Instance.mManPic;
                }
            }
        }
        _ui.PVEPlayerIconTex.mainTexture = vTex;
    }

    /// <summary>
    /// 关闭游戏结算
    /// </summary>
    /// <param name="go"></param>
    public void InPVESettlementClose(GameObject go)
    {        
        if (_ui == null)
        {
            return;
        }
        _ui.PVESettlementObj.SetActive(false);

        // The stored result decides the next step: a loss opens the strengthen tips, and any other
        // result opens the award pick using the item stored in GGameRule.
        NotifyLevelGameResult result = Singleton<GameModule>.Instance.GGameRule.notifyLevelGameResult;

        if (result.result == (int)LevelGameResult.LevelGameResult_Lose)
        {
            ShowPropStrengthenTips();
        }
        else
        {
            ShowPVEAwardItem(Singleton<GameModule>.Instance.GGameRule.pveAwardItemData, result.level_id);
        }
    }
    private void ShowPVEAwardItem(ItemData itemData,int levelID)
    {
        if (_ui == null)
        {
            return;
        }
        // Drop data is looked up by the result's level ID; without it the award panel never opens,
        // so InCloseAward, which quits the game, is not reached from this path.
        DropData dropData = Singleton<PVEDataManager>.Instance.GetDropByLevelID(levelID);
        if (dropData == null)
        {
            CommonFunction.DebugLog("Cannt find the DropData for level " + Singleton<GameModule>.Instance.CurrentLevel, LogType.Warning);
            return;
        }
        // The candidate list comes from the drop data and includes the awarded item, and entry i
        // fills award slot i with its selection cleared.
        List<ItemData> list = dropData.GetTragetItemList(3, itemData);
        for (int i = 0; i < list.Count; i++)
        {
            AwardItem item = _ui.PVEAwardItems[i];
            item.selected = false;
            item.UpdateItem(list[i]);
        }
        _ui.PVEAwardsObj.SetActive(true);
        _ui.PVEAwardsRandomButton.gameObject.SetActive(true);
        _ui.PVEAwardsCloseButton.gameObject.SetActive(false);
        // This flag allows exactly one pick; InClickAward clears it on the first click.
        _canGetAward = true;
    }

    /// <summary>
    /// 关闭奖励面板
    /// </summary>
    /// <param name="go"></param>
    public void InCloseAward(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        // Hides every result panel, quits the game, and then clears the stored result and award
        // item, so a later InPassConditionsClose finds no stale result.
        _ui.PVEAwardsObj.SetActive(false);
        _ui.PVEPassConditionsObj.SetActive(false);
        _ui._propStrengthenTips.SetActive(false);
        Singleton<GameModule>.Instance.IsToStrenth = false;
        Singleton<GameModule>.Instance.QuitGame();
        Singleton<GameModule>.Instance.GGameRule.notifyLevelGameResult = null;
        Singleton<GameModule>.Instance.GGameRule.pveAwardItemData = null;
    }

    public void InClickAward(GameObject go)
    {
        if (_ui == null)
        {
            return;
        }
        // Ignores clicks once a pick has been made.
        if (!_canGetAward)
        {
            return;
        }
        _canGetAward = false;
        AwardItem awardItem = null;
        // The random button picks a random slot. The name loop below replaces that pick only if
        // some slot has the same name as the clicked object.
        if (go.name.Contains("Random"))
        {
            int index = UnityEngine.Random.Range(0, _ui.PVEAwardItems.Length);
            awardItem = _ui.PVEAwardItems[index];
            InClickAward(awardItem.gameObject);
        }
        _ui.PVEAwardsRandomButton.gameObject.SetActive(false);
        foreach (AwardItem item in _ui.PVEAwardItems)
        {
            if (item.name == go.name)
            {
                awardItem = item;
                break;
            }
        }
        ItemData realItem = Singleton<GameModule>.Instance.GGameRule.pveAwardItemData;
        // When the chosen slot doesn't hold the item the server awarded, its contents are swapped
        // with the slot whose item equals the real one, so the opened box always shows the real
        // reward. For example, if slot 0 is picked but the real item sits in slot 2, the two items
        // trade places before slot 0 opens.
        if (awardItem.infomation.id != realItem.id || awardItem.infomation.type != realItem.type)
        {
            AwardItem awardItemTemp = null;
            foreach (AwardItem item in _ui.PVEAwardItems)
            {
                if (realItem.Equals(item.infomation))
                {
                    awardItemTemp = item;
                    break;
                }
            }
            ItemData itemTemp = awardItem.infomation;
            awardItem.UpdateItem(awardItemTemp.infomation);
            awardItemTemp.UpdateItem(itemTemp);
        }
        realItem = null;
        awardItem.selected = true;
        awardItem.OpenAwardBox();
        // The other boxes are revealed later by ShowOtherAwardsTimer, scheduled with a delay of 3.
        Scheduler.Instance.AddTimer(3, false, ShowOtherAwardsTimer);
    }
    private void ShowOtherAwardsTimer()
    {
        if (_ui == null)
        {
            return;
        }
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        // Every box is revealed, and only then does the close button appear, so the panel can't be
        // closed before the reveal.
        foreach (AwardItem item in _ui.PVEAwardItems)
        {
            item.HideBox();
        }
        _ui.PVEAwardsCloseButton.gameObject.SetActive(true);
    }
    
    
    /// <summary>
    /// NPC会说话
    /// </summary>
    private void NPCStartTalkTimer()
    {
        if (_ui == null)
        {
            return;
        }
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            return;
        }
        // The rotation starts over at index 0, so the first bubble comes from index 1.
        _npcTalkCounter = 0;
        int otherPlayers = 0;
        List<PlayerController> allPlayer = Singleton<GameModule>.Instance.GGameRule.AllPlayers;
        // With one player or fewer there is no other player to speak, so no bubble is shown and no
        // timer is set.
        if (allPlayer == null || allPlayer.Count <= 1)
        {
            return;
        }
        otherPlayers = allPlayer.Count - 1;
        if (otherPlayers < 1)
        {
            return;
        }
        // One bubble is shown at once; after that the repeating timer drives the rest.
        NPCRandomTalkTimer();
        // The name in FunctionName guards against a second registration, so repeated starts keep a
        // single repeating timer with a period of 30.
        if (FunctionName.Contains("NPCRandomTalkTimer") == false)
        {
            Scheduler.Instance.AddTimer(30, true, NPCRandomTalkTimer);
            FunctionName.Add("NPCRandomTalkTimer");
        }
       
    }
    private void NPCRandomTalkTimer()
    {
        if (_ui == null)
        {
            return;
        }
        // Once out of game, the timer removes itself and its guard entry, so the next
        // NPCStartTalkTimer can register again.
        if (!Singleton<GameModule>.Instance.isInGame)
        {
            Scheduler.Instance.RemoveTimer(NPCRandomTalkTimer);
            FunctionName.Remove("NPCRandomTalkTimer");
            return;
        }
        List<PlayerController> allPlayer = Singleton<GameModule>.Instance.GGameRule.AllPlayers;
        if (allPlayer == null || allPlayer.Count <= 1)
        {
            return;
        }
        int playerCount = allPlayer.Count;
        // The speaker rotates through AllPlayers modulo the count, and the local account is
        // skipped by stepping once more. For example, with 3 players and the local player at index
        // 1, a counter of 0 moves to 1, lands on the local player, and moves on to 2.
        _npcTalkCounter = (_npcTalkCounter + 1) % playerCount;
        PlayerController player = allPlayer[_npcTalkCounter];
        if (player.GamePlayerData.PlayerID == Singleton<MainPlayer>.Instance.AccountID)
        {
            _npcTalkCounter = (_npcTalkCounter + 1) % playerCount;
            player = allPlayer[_npcTalkCounter];
        }
        // The speaker's player ID is cast to int and used as the NPC ID for a random line; when no
        // dialog is found, no bubble is shown this tick.
        DialogData dialogData = Singleton<PVEDataManager>.Instance.GetRandomDialogByNPC((int)player.GamePlayerData.PlayerID);
        if (dialogData != null)
        {
            ChatMoudle.ChatMessage msg = new ChatMoudle.ChatMessage();
            msg.info = dialogData.context;
            BubbleChatInGame(player.GamePlayerData.PlayerID, msg);
        }
    }


    #endregion
}
