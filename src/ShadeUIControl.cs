/*
 * Runs the new-player tutorial overlay. Each guide method takes a step number, opens or closes the
 * screens that step needs, and swaps the overlay's highlight masks and text tip over them. It then
 * writes the step into that guide's slot of MainPlayer.Guide_schedule: single game 1, props 3,
 * gifts 4, friends 5, welcome 6, skills 8, practice 9. Goon, the tip box's click handler, reads
 * the slots for practice, skills and props back and reports the step that is due through
 * OnDoNormalGuideRequest; GoonMask does the same for a tap on a masked button. Initialize must run
 * before any step, because every step reads _ui.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Script.Common;
using fogs.proto.msg;
using fogs.proto.config;
using System.Linq;
using Assets.Script.Common.StateMachine;
public class ShadeUIControl : UIBase
{
    public int firstlogin;
    /// <summary>
    /// Created by Initialize and kept after that; every method below reads it, so none of them may
    /// run before Initialize.
    /// </summary>
    public ShadeUI _ui;
    public bool isAllShade = false;
    //يختار النوع
    public ShadeUIControl.ShadeType Shadetype = ShadeType.NULL;
    /// <summary>
    /// The prop guide sets one of the first three values, at steps 8, 13 and 15, to mark which
    /// choosing mask is up; NULL is the starting value, and nothing in this class sets it back.
    /// </summary>
    public enum ShadeType
    {
        ChoosePropShade,
        ChooseOnePropShade,
        ChooseSecondPropShade,
        NULL
    }
    /// <summary>
    /// Static, so one list is shared by every instance of the class and outlives any single overlay
    /// opening.
    /// </summary>
    public static List<Prop> viceProps = new List<Prop>();
    /// <summary>
    /// Builds the view holder only when there is none and reuses it on later calls, then
    /// initializes it and wires the three click handlers. Assigning onClick with = replaces any
    /// handler set by an earlier call, so running Initialize twice does not make one tap fire
    /// twice.
    /// </summary>
    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new ShadeUI();
        }
        // Runs on every call, including when _ui was kept from an earlier call.
        _ui.Initialize();
        // A tap on the tip box moves the tutorial on through Goon; the full-screen button only
        // dismisses the gift and mail masks; the last practice tip frees the practice screen
        // again.
        UIEventListener.Get(_ui.TipsBox.gameObject).onClick = this.Goon;
        UIEventListener.Get(_ui.AllShadeBtn.gameObject).onClick = this.AllShadeBtnClick;
        UIEventListener.Get(_ui.Newguid2tipsShade.gameObject).onClick = this.Newguid2tipsClick;
    }
    /// <summary>
    /// Ends the practice guide. PveNewguid steps 4 and 5 freeze the practice screen's difficulty
    /// list and step 6 shows this tip, so a tap here lets the list scroll again and hides the tip.
    /// </summary>
    public void Newguid2tipsClick(GameObject go)
    {
        // Unity's object test is false for a missing or destroyed object, so then the tap does
        // nothing.
        if (_ui.Newguid2tipsShade)
        {
            Singleton<UISystem>.Instance.PVEUI._ui.NewbieGuideDiffcultyScrollView.enabled = true;
            _ui.Newguid2tipsShade.SetActive(false);
        }
    }
    /// <summary>
    /// Shows or hides the full-screen button that dismisses the gift and mail masks. The -1 entries
    /// of those two guides turn it on, and AllShadeBtnClick turns it off.
    /// </summary>
    public void ShowTipsBG(bool display)
    {
        _ui.AllShadeBtn.gameObject.SetActive(display);
    }
    //شرح سطر واحد
    public void ShowTips(string text)
    {
        // Turns the tip box on as well as setting its text, and hides nothing else. A step that
        // calls only this keeps any mask that was already up, so steps that swap masks hide the
        // old one themselves.
        _ui.ShadeTips.SetActive(true);
        _ui.ShadeTipslabel.text = text;
    }
    /// <summary>
    /// Undoes both -1 entries in one tap. It also clears AllShade, which ExtractItemRequestConfirm
    /// turns on, whichever of these raised the overlay.
    /// </summary>
    public void AllShadeBtnClick(GameObject button)
    {
        this.ShowTipsBG(false);
        _ui.AllShade.SetActive(false);
        _ui.NewGiftGivingShade.SetActive(false);
        _ui.EmailAndTaskShade.SetActive(false);
    }
    //تعليمات مرشد الصداقة الجديدة
    public void FriendNewguid(int next_schedule)
    {
        // Shows friends-guide step next_schedule and stores it in slot 5. Steps 2 to 7 each
        // rebuild the friends screen with its add-friend tab selected, so any of them can be shown
        // again straight from the hall. A value outside 1 to 9 matches no case: nothing changes
        // and the slot keeps its old value.
        switch (next_schedule)
        {
            case 1:
                // Step 1 reopens only the overlay and leaves the hall as it is, with
                // HallGotoFriendShade pointing at the way into friends.
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.HallGotoFriendShade.SetActive(true);
                // Stored after the screen changes above, so if one of those calls throws, slot 5
                // keeps the previous step.
                Singleton<MainPlayer>.Instance.Guide_schedule[5] = (uint)next_schedule;
                break;
            case 2:
                Singleton<UISystem>.Instance.CloseGameUI("HallUI");
                Singleton<UISystem>.Instance.ShowGameUI("FriendUI");
                // The overlay is closed and reopened only after FriendUI is shown, so it is the
                // later of the two screens to open. Most steps in this class open their target
                // screen first and then this close-and-show pair.
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                // Selects the add-friend tab by setting its toggle's value directly.
                Singleton<UISystem>.Instance.FriendUI._ui.showAddFriend.gameObject.GetComponent<UIToggle>().value = true;
                _ui.HallGotoFriendShade.SetActive(false);
                Singleton<MainPlayer>.Instance.Guide_schedule[5] = (uint)next_schedule;
                ShowTips("Chào mừng đến với giao diện Bạn bè, nơi kết bạn và xem thông tin bạn.");
                break;
            case 3:
                Singleton<UISystem>.Instance.CloseGameUI("HallUI");
                Singleton<UISystem>.Instance.ShowGameUI("FriendUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.FriendUI._ui.showAddFriend.gameObject.GetComponent<UIToggle>().value = true;
                Singleton<MainPlayer>.Instance.Guide_schedule[5] = (uint)next_schedule;
                ShowTips("Có thể thêm người lân cận thành bạn! Mau kết giao bằng hữu nào!");
                break;
            case 4:
                Singleton<UISystem>.Instance.CloseGameUI("HallUI");
                Singleton<UISystem>.Instance.ShowGameUI("FriendUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.FriendUI._ui.showAddFriend.gameObject.GetComponent<UIToggle>().value = true;
                // Steps 4, 5 and 6 do the same things: hide the tip, show the add-friend mask and
                // turn off the add-friend list's drag so the list cannot be dragged while the mask
                // is up. Step 7 turns the drag back on.
                _ui.ShadeTips.SetActive(false);
                _ui.AddFriendShade.SetActive(true);
                Singleton<UISystem>.Instance.FriendUI._ui.AddFriendDrag.enabled = false;
                Singleton<MainPlayer>.Instance.Guide_schedule[5] = (uint)next_schedule;
                break;
            case 5:
                Singleton<UISystem>.Instance.CloseGameUI("HallUI");
                Singleton<UISystem>.Instance.ShowGameUI("FriendUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.FriendUI._ui.showAddFriend.gameObject.GetComponent<UIToggle>().value = true;
                _ui.ShadeTips.SetActive(false);
                _ui.AddFriendShade.SetActive(true);
                Singleton<UISystem>.Instance.FriendUI._ui.AddFriendDrag.enabled = false;
                Singleton<MainPlayer>.Instance.Guide_schedule[5] = (uint)next_schedule;
                break;
            case 6:
                Singleton<UISystem>.Instance.CloseGameUI("HallUI");
                Singleton<UISystem>.Instance.ShowGameUI("FriendUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.FriendUI._ui.showAddFriend.gameObject.GetComponent<UIToggle>().value = true;
                _ui.ShadeTips.SetActive(false);
                _ui.AddFriendShade.SetActive(true);
                Singleton<UISystem>.Instance.FriendUI._ui.AddFriendDrag.enabled = false;
                Singleton<MainPlayer>.Instance.Guide_schedule[5] = (uint)next_schedule;
                break;
            case 7:
                Singleton<UISystem>.Instance.CloseGameUI("HallUI");
                Singleton<UISystem>.Instance.ShowGameUI("FriendUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.FriendUI._ui.showAddFriend.gameObject.GetComponent<UIToggle>().value = true;
                // Step 7 removes the add-friend mask, shows the reward tip and lets the add-friend
                // list drag again.
                _ui.AddFriendShade.SetActive(false);
                ShowTips("Có 1 bạn rồi, nhận 20 Ngọc!");
                Singleton<UISystem>.Instance.FriendUI._ui.AddFriendDrag.enabled = true;
                Singleton<MainPlayer>.Instance.Guide_schedule[5] = (uint)next_schedule;
                break;
            case 8:
                // Step 8 leaves friends for the hall and shows the Renwu mask together with a tip.
                Singleton<UISystem>.Instance.CloseGameUI("FriendUI");
                Singleton<UISystem>.Instance.ShowGameUI("HallUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<MainPlayer>.Instance.Guide_schedule[5] = (uint)next_schedule;
                _ui.Renwu.SetActive(true);
                ShowTips("Nhớ mỗi ngày xem bảng nhiệm vụ nhé!");
                break;
            case 9:
                // Step 9 is the last friends step. It clears Renwu and the tip, closes the overlay
                // without reopening it, and sets FriendModule's Friendtype back to Null.
                _ui.Renwu.SetActive(false);
                _ui.ShadeTips.SetActive(false);
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<MainPlayer>.Instance.Guide_schedule[5] = (uint)next_schedule;
                Singleton<FriendModule>.Instance.Friendtype = FriendModule.FriendType.Null;
                break;
        }
    }
    /// <summary>
    /// Skill-upgrade guide, slot 8. No step opens or closes a screen, so each one runs over
    /// whatever screen is up. Goon reports this slot only while it is below 5: for example slot 8
    /// at 4 is reported, but once step 5 is stored and the masks are cleared, taps no longer report
    /// this guide.
    /// </summary>
    public void PropSkillNewguid(int next_schedule)
    {
        switch (next_schedule)
        {
            case 1:
                ShowTips("Nếu muốn được cơ hội chiến thắng cao hơn, hãy nhớ nâng cao kỹ năng Đạo cụ nhé!");
                Singleton<MainPlayer>.Instance.Guide_schedule[8] = (uint)next_schedule;
                break;
            case 2:
                ShowTips("Nâng cấp kỹ năng sẽ tiêu hao Sách, thử 1 lần miễn phí nào!");
                Singleton<MainPlayer>.Instance.Guide_schedule[8] = (uint)next_schedule;
                break;
            case 3:
                _ui.ShadeTips.SetActive(false);
                // Step 3 hides the tip and shows the strengthen-skill mask in its place; step 4
                // removes that mask again.
                _ui.StrengthenskillShade.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[8] = (uint)next_schedule;
                break;
            case 4:
                _ui.StrengthenskillShade.SetActive(false);
                ShowTips("Nếu lo lắng Sách không đủ, có thể tìm mua trong Tiệm!");
                // Step 4 shows the Specialprop mask together with a tip, and step 5 clears both.
                _ui.Specialprop.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[8] = (uint)next_schedule;
                break;
            case 5:
                _ui.ShadeTips.SetActive(false);
                _ui.Specialprop.SetActive(false);
                Singleton<MainPlayer>.Instance.Guide_schedule[8] = (uint)next_schedule;
                break;
        }
    }
    /// <summary>
    /// Prop guide, slot 3, steps 1 to 18: drawing a card (2 to 6), equipping (7 to 10),
    /// strengthening (11 to 17) and going back to the hall (18). Steps 1 to 17 each show PropUI
    /// first, reopen the overlay after it, move the prop screen to the panel the step needs and
    /// swap masks; step 18 closes PropUI instead.
    /// </summary>
    public void PropNewguid(int next_schedule)
    {
        switch (next_schedule)
        {
            case 1:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.PropUI.GoToSwitch(Singleton<UISystem>.Instance.PropUI.itemPrefabs);
                ShowTips("Chào mừng đến giao diện Đạo cụ, nơi bạn có thể Trang bị, C.Hóa và Rút Đạo cụ mới!");
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                break;
            case 2:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.PropUI.GoToSwitch(Singleton<UISystem>.Instance.PropUI.itemPrefabs);
                // Points at the way into card drawing; step 3 swaps this mask for the card-type
                // mask.
                _ui.GoGetcardShade.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                break;
            case 3:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                // Step 3 moves PropUI to its draw view.
                Singleton<UISystem>.Instance.PropUI.GoToGetCard(_ui.SetShade);
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                _ui.GoGetcardShade.SetActive(false);
                _ui.GetcardTypeShade.SetActive(true);
                break;
            case 4:
                // Step 4 shows PropUI, closes any open confirm dialog, shows PropUI again and then
                // decides whether to reopen the dialog.
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                //إغلاق واجهة المستخدم الرسائل
                Singleton<UISystem>.Instance.CloseGameUI("MessageTwochooseUI");
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                // The dialog is shown only if it is not still listed as open after the close
                // above. Its text takes {0} from cost row 1's costnum, {1} from the currency word
                // and {2} from 5: if costnum were 1000, the text would carry 1000 and 5. Choosing
                // confirm calls ExtractItemRequestConfirm.
                if (!Singleton<UISystem>.Instance.OpeningUI.Contains("MessageTwochooseUI"))
                {
                    Singleton<UISystem>.Instance.ShowGameUI("MessageTwochooseUI");
                    Singleton<UISystem>.Instance.MessageTwoChooseBoxUI.SetInfo(string.Format("Tiêu [ff0000]{0} {1}[-] rút {2} lần?", MonoSingleton<Boot>.Instance.GetCardQualityCostDate.GetCostData(1).costnum.ToString(), "Vàng", 5), ExtractItemRequestConfirm, null, null, null, true);
                }
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.PropUI.GoToGetCard(_ui.SetShade);
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                _ui.GetcardTypeShade.SetActive(false);
                // The step leaves the card-type mask off and shows a tip about the gold gift.
                ShowTips("Gửi tặng bạn 5000 Vàng làm vốn rút thưởng");
                break;
            case 5:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                //إغلاق واجهة المستخدم الرسائل
                Singleton<UISystem>.Instance.CloseGameUI("MessageTwochooseUI");
                // Step 5 handles the dialog the same way as step 4 but without the second PropUI
                // show, and it replaces the tip with the confirm-draw mask.
                if (!Singleton<UISystem>.Instance.OpeningUI.Contains("MessageTwochooseUI"))
                {
                    Singleton<UISystem>.Instance.ShowGameUI("MessageTwochooseUI");
                    Singleton<UISystem>.Instance.MessageTwoChooseBoxUI.SetInfo(string.Format("Tiêu [ff0000]{0} {1}[-] rút {2} lần?", MonoSingleton<Boot>.Instance.GetCardQualityCostDate.GetCostData(1).costnum.ToString(), "Vàng", 5), ExtractItemRequestConfirm, null, null, null, true);
                }
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.PropUI.GoToGetCard(_ui.SetShade);
                _ui.ShadeTips.SetActive(false);
                _ui.ConfirmGetcardShade.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                break;
            case 6:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                _ui.ConfirmGetcardShade.SetActive(false);
                // Step 6 removes the confirm-draw mask and shows the equip tip.
                ShowTips("Mau trang bị Đạo cụ để mạnh hơn!");
                break;
            case 7:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                _ui.ShadeTips.SetActive(false);
                // Step 7 hides the tip, moves PropUI to its switch view and shows the mask
                // pointing at the props panel.
                Singleton<UISystem>.Instance.PropUI.GoToSwitch(_ui.ChoosePropShade);
                _ui.GoPropShade.SetActive(true);
                break;
            case 8:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                // Step 8 opens the props list with the item-card tab on and turns off the list's
                // drag, which stays off until step 18. It also marks ChoosePropShade as the active
                // choosing mask.
                Singleton<UISystem>.Instance.PropUI.GoToProps(_ui.SetShade);
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                Singleton<UISystem>.Instance.PropUI._ui.ItemcardTog.value = true;
                _ui.GoPropShade.SetActive(false);
                _ui.ChoosePropShade.SetActive(true);
                Singleton<UISystem>.Instance.PropUI._ui.AllItemsPanelDrag.enabled = false;
                Shadetype = ShadeType.ChoosePropShade;
                break;
            case 9:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                // Step 9 opens the equip view for the first prop in the bag. An empty bag makes
                // this index throw before slot 3 is updated.
                Singleton<UISystem>.Instance.PropUI.GoToShowToEquip(Singleton<MainPlayer>.Instance.propsInBag[0]);
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                _ui.ChoosePropShade.SetActive(false);
                _ui.EquipPropShade.SetActive(true);
                break;
            case 10:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.PropUI.GoToProps(_ui.SetShade);
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                // Step 10 goes back to the props view, removes the equip mask and shows the tip
                // that moves on to strengthening.
                _ui.EquipPropShade.SetActive(false);
                ShowTips("Chúc mừng bạn đã học cách trang bị, giờ hãy học cách C.Hóa!");
                break;
            case 11:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                //إغلاق واجهة المستخدم رسالة الشخصية
                Singleton<UISystem>.Instance.CloseGameUI("RoleMessageUI");
                Singleton<UISystem>.Instance.ShowGameUI("RoleMessageUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.PropUI.GoToSwitch(_ui.ChoosePropShade);
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                _ui.GoStrengthShade.SetActive(true);
                break;
            case 12:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                // Step 12 opens the strengthen panel, removes the go-strengthen mask and shows a
                // tip asking for a prop.
                Singleton<UISystem>.Instance.PropUI.GoToStrengthen(_ui.SetShade);
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                _ui.GoStrengthShade.SetActive(false);
                ShowTips("C.Hóa Đạo cụ cần nguyên liệu. Hãy chọn Đạo cụ.");
                break;
            case 13:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                _ui.ShadeTips.SetActive(false);
                _ui.ChoosePropShade.SetActive(true);
                Singleton<UISystem>.Instance.PropUI._ui.ItemcardTog.value = true;
                // Step 13 puts PropUI in its ShowStrengthen state and marks ChooseOnePropShade,
                // the choice of which prop to strengthen. Step 15 switches to StrengthenVice and
                // ChooseSecondPropShade, the choice of material.
                Singleton<UISystem>.Instance.PropUI.SetPanelState(PropUIControl.PropStates.ShowStrengthen);
                Shadetype = ShadeType.ChooseOnePropShade;
                break;
            case 14:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.ChoosePropShade.SetActive(false);
                ShowTips("Tiếp theo chọn nguyên liệu");
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                break;
            case 15:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.ShadeTips.SetActive(false);
                // Step 15 shows the second choosing mask while the tip is hidden.
                _ui.ChooseSecondPropShade.SetActive(true);
                Singleton<UISystem>.Instance.PropUI.SetPanelState(PropUIControl.PropStates.StrengthenVice);
                Shadetype = ShadeType.ChooseSecondPropShade;
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                break;
            case 16:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.ShadeTips.SetActive(false);
                _ui.ChooseSecondPropShade.SetActive(false);
                // Step 16 removes the material mask and shows the mask over the strengthen button.
                _ui.StrengthShade.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                break;
            case 17:
                Singleton<UISystem>.Instance.ShowGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.PropUI.GoToStrengthen(_ui.SetShade);
                _ui.StrengthShade.SetActive(false);
                _ui.Property.SetActive(true);
                // Step 17 logs the bag size, then fills the property card from the first prop;
                // like step 9, it needs a bag that is not empty. The strengthen effect is removed
                // after the card and tip are shown.
                CommonFunction.DebugLog(Singleton<MainPlayer>.Instance.propsInBag.Count, LogType.Log);
                this.ShowProperty(Singleton<MainPlayer>.Instance.propsInBag[0]);
                ShowTips("Đạo cụ đạt cấp 5, tăng chỉ số & mở kỹ năng!");
                Singleton<UISystem>.Instance.PropUI.DestoryStrengtheffect();
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                break;
            case 18:
                // If the state machine is not already in the hall state, this step changes to that
                // state; otherwise it only shows HallUI. In both cases PropUI is then closed, the
                // overlay reopened, the card and tip cleared and the props list's drag restored.
                // Goon waits for slot 3 to reach this value 18 before it reports the skill guide.
                if (MonoSingleton<Boot>.Instance.StateMachine.CurrentState() != MonoSingleton<Boot>.Instance.GetFSM().FindState(HallState.StateName))
                {
                    MonoSingleton<Boot>.Instance.StateMachine.ChangeState(HallState.StateName);
                }
                else
                {
                    Singleton<UISystem>.Instance.ShowGameUI("HallUI");
                }
                Singleton<UISystem>.Instance.CloseGameUI("PropUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.Property.SetActive(false);
                _ui.ShadeTips.SetActive(false);
                Singleton<UISystem>.Instance.PropUI._ui.AllItemsPanelDrag.enabled = true;
                Singleton<MainPlayer>.Instance.Guide_schedule[3] = (uint)next_schedule;
                break;
        }
    }
    /// <summary>
    /// Confirm handler of the draw dialog from prop steps 4 and 5. It sends the draw request, then
    /// turns on AllShade through the overlay registered in UISystem rather than through this
    /// instance's _ui. In this class, only AllShadeBtnClick turns AllShade off again.
    /// </summary>
    public void ExtractItemRequestConfirm(GameObject go)
    {
        Singleton<PropModule>.Instance.Propnetwork.ExtractItemRequest();
        Singleton<UISystem>.Instance.ShadeUI._ui.AllShade.SetActive(true);
    }
    /// <summary>
    /// Single-game guide, slot 1. Step 1 follows welcome step 3: it closes the settings and profile
    /// screens and replaces the Newgameguid mask with the mask pointing at game types. Steps 2 and
    /// 3 lead into single play and its first level, step 4 only records progress, and step 5 goes
    /// back to the hall with a tip.
    /// </summary>
    public void AloneGameNewguid(int next_schedule)
    {
        switch (next_schedule)
        {
            case 1:
                Singleton<UISystem>.Instance.CloseGameUI("PersonalInfoSettingUI");
                Singleton<UISystem>.Instance.CloseGameUI("SystemSettingsUI");
                Singleton<UISystem>.Instance.CloseGameUI("ChooseGameTypeUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.Newgameguid.SetActive(false);
                _ui.HallGotoChoosegametypeui.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[1] = (uint)next_schedule;
                break;
            case 2:
                Singleton<UISystem>.Instance.CloseGameUI("HallUI");
                Singleton<UISystem>.Instance.ShowGameUI("ChooseGameTypeUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                // RestUI runs only after the overlay has been reopened in step 2.
                Singleton<UISystem>.Instance.ChooseGameTypeUI.RestUI();
                _ui.HallGotoChoosegametypeui.SetActive(false);
                Singleton<MainPlayer>.Instance.Guide_schedule[1] = (uint)next_schedule;
                _ui.Single.SetActive(true);
                break;
            case 3:
                Singleton<UISystem>.Instance.CloseGameUI("HallUI");
                Singleton<UISystem>.Instance.ShowGameUI("ChooseGameTypeUI");
                // Step 3 hides the difficulty panel and shows the single-game list directly before
                // the overlay reopens.
                Singleton<UISystem>.Instance.ChooseGameTypeUI._ui.GameDiffculty.SetActive(false);
                Singleton<UISystem>.Instance.ChooseGameTypeUI._ui.SingleGameType.SetActive(true);
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<MainPlayer>.Instance.Guide_schedule[1] = (uint)next_schedule;
                _ui.Single.SetActive(false);
                _ui.AingleChuji.SetActive(true);
                break;
            case 4:
                Singleton<MainPlayer>.Instance.Guide_schedule[1] = (uint)next_schedule;
                break;
            case 5:
                Singleton<UISystem>.Instance.CloseGameUI("ChooseGameTypeUI");
                Singleton<UISystem>.Instance.ShowGameUI("HallUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.AingleChuji.SetActive(false);
                ShowTips("Thắng lợi~ Giờ tôi sẽ chỉ bạn cách C.Hóa Đạo cụ!");
                _ui.HallGotoChoosegametypeui.SetActive(false);
                Singleton<MainPlayer>.Instance.Guide_schedule[1] = (uint)next_schedule;
                break;
        }
    }
    //ارسل تعليمات الهدية
    public void SendFlowerNewguid(int next_schedule)
    {
        // -1 is not a step. It only raises the gift mask and its dismiss button, then returns
        // without touching slot 4. Steps 1 to 8 are stored in slot 4, and any other value matches
        // no case.
        if (next_schedule == -1)
        {
            _ui.NewGiftGivingShade.SetActive(true);
            this.ShowTipsBG(true);
            return;
        }
        switch (next_schedule)
        {
            case 1:
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                ShowTips("Đi xung quanh tìm xem duyên phận có xuất hiện ngay trước mắt!");
                Singleton<MainPlayer>.Instance.Guide_schedule[4] = (uint)next_schedule;
                break;
            case 2:
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.NearFriend.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[4] = (uint)next_schedule;
                break;
            case 3:
                // Step 3 switches the hall to its nearby tab, stops the nearby list from scrolling
                // and refreshes it with the NearFriend mask. Step 8 lets the list scroll again.
                Singleton<UISystem>.Instance.HallUI._ui.buttonNearBy.GetComponent<UIToggle>().value = true;
                Singleton<UISystem>.Instance.HallUI._ui.rankNearByPN.GetComponent<UIScrollView>().enabled = false;
                Singleton<UISystem>.Instance.HallUI.RefreshNearBy(_ui.NearFriend);
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.NearFriend.SetActive(false);
                _ui.SendEmailShade.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[4] = (uint)next_schedule;
                break;
            case 4:
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                // Steps 4 to 6 select the nearby tab again each time, so it stays selected while
                // the masks move from mail to gift to message.
                Singleton<UISystem>.Instance.HallUI._ui.buttonNearBy.GetComponent<UIToggle>().value = true;
                _ui.SendEmailShade.SetActive(false);
                _ui.GiftGivingShade.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[4] = (uint)next_schedule;
                break;
            case 5:
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.HallUI._ui.buttonNearBy.GetComponent<UIToggle>().value = true;
                _ui.GiftGivingShade.SetActive(false);
                _ui.SendMessageShade.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[4] = (uint)next_schedule;
                break;
            case 6:
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                Singleton<UISystem>.Instance.HallUI._ui.buttonNearBy.GetComponent<UIToggle>().value = true;
                _ui.SendMessageShade.SetActive(false);
                ShowTips("Thư gửi thành công!");
                Singleton<MainPlayer>.Instance.Guide_schedule[4] = (uint)next_schedule;
                break;
            case 7:
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                // Step 7 closes the screen opened under the email item prefab's path before
                // showing the reward tip.
                Singleton<UISystem>.Instance.CloseGameUI("Prefabs_UI/ItemPrefabs/EmailItem");
                ShowTips("Đối phương đã cảm nhận được thành ý của bạn, bạn nhận được 20 Ngọc!");
                Singleton<MainPlayer>.Instance.Guide_schedule[4] = (uint)next_schedule;
                break;
            case 8:
                // Step 8 unfreezes the nearby list. Unlike steps 1 to 7, it does not reopen the
                // overlay.
                Singleton<UISystem>.Instance.HallUI._ui.rankNearByPN.GetComponent<UIScrollView>().enabled = true;
                Singleton<MainPlayer>.Instance.Guide_schedule[4] = (uint)next_schedule;
                ShowTips("Nhìn mọi người vui vậy, thử kết giao vài bạn xem!");
                break;
        }
    }
    //البريد وتعليمات التدريس الجديدة
    public void EmailAndTaskNewguid(int next_schedule)
    {
        // Only the -1 entry does anything here: it raises the mail-and-task mask and its dismiss
        // button. Any other value returns without a change, and this method writes no guide slot.
        if (next_schedule == -1)
        {
            _ui.EmailAndTaskShade.SetActive(true);
            this.ShowTipsBG(true);
            return;
        }
    }
    /// <summary>
    /// Welcome guide, slot 6. It shows a greeting tip, then the SetShade mask. Step 3 opens the
    /// system settings screen and shows the Newgameguid mask, which the single-game guide's step 1
    /// hides again.
    /// </summary>
    public void WelcomeNewguid(int next_schedule)
    {
        switch (next_schedule)
        {
            case 1:
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                ShowTips("Chào mừng bạn đến với iTeen, tôi chỉ bạn cách chơi nhé~!");
                Singleton<MainPlayer>.Instance.Guide_schedule[6] = (uint)next_schedule;
                break;
            case 2:
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                // Step 2 shows the SetShade mask; step 3 hides it when the settings screen opens.
                _ui.SetShade.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[6] = (uint)next_schedule;
                break;
            case 3:
                Singleton<UISystem>.Instance.ShowGameUI("SystemSettingsUI");
                Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.SetShade.SetActive(false);
                _ui.Newgameguid.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[6] = (uint)next_schedule;
                break;
        }
    }
    /// <summary>
    /// Practice guide, slot 9. Its steps show the overlay without first closing it, unlike the
    /// other guides. Steps 3 to 5 call ShowPractice before anything else, and steps 4 and 5 freeze
    /// the practice screen's difficulty list until Newguid2tipsClick frees it after step 6.
    /// </summary>
    public void PveNewguid(int next_schedule)
    {
        switch (next_schedule)
        {
            case 1:
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                ShowTips("Chào mừng bạn đến với iTeen, tôi chỉ bạn cách chơi nhé~!");
                Singleton<MainPlayer>.Instance.Guide_schedule[9] = (uint)next_schedule;
                break;
            case 2:
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.ShadeTips.SetActive(false);
                _ui.HallGotoPVEui.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[9] = (uint)next_schedule;
                break;
            case 3:
                ShowPractice();
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.HallGotoPVEui.SetActive(false);
                _ui.PveNewguidShade.SetActive(true);
                Singleton<MainPlayer>.Instance.Guide_schedule[9] = (uint)next_schedule;
                break;
            case 4:
                ShowPractice();
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.PveNewguidShade.SetActive(false);
                _ui.NewguidPveOneShade.SetActive(true);
                Singleton<UISystem>.Instance.PVEUI._ui.NewbieGuideDiffcultyScrollView.enabled = false;
                Singleton<MainPlayer>.Instance.Guide_schedule[9] = (uint)next_schedule;
                break;
            case 5:
                ShowPractice();
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.NewguidPveOneShade.SetActive(false);
                ShowTips("Chúc mừng bạn đã xong luyện tập cơ bản, hãy chọn các bài luyện tập khác bắt đầu từ Thường để tích lũy kinh nghiệm hoặc cùng người chơi khác thi đấu!");
                Singleton<UISystem>.Instance.PVEUI._ui.NewbieGuideDiffcultyScrollView.enabled = false;
                Singleton<MainPlayer>.Instance.Guide_schedule[9] = (uint)next_schedule;
                break;
            case 6:
                Singleton<UISystem>.Instance.ShowGameUI("ShadeUI");
                _ui.ShadeTips.SetActive(false);
                Singleton<MainPlayer>.Instance.Guide_schedule[9] = (uint)next_schedule;
                // Step 6 clears the hall's notice flag when it is set, then raises the tip that
                // ends the guide.
                if (Singleton<UISystem>.Instance.HallUI.IsShowNotice)
                {
                    Singleton<UISystem>.Instance.HallUI.IsShowNotice = false;
                }
                _ui.Newguid2tipsShade.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// Practice steps 3 to 5 are on the practice screen: a step that comes elsewhere opens it, as
    /// the other guides' steps open theirs.
    /// </summary>
    private void ShowPractice()
    {
        if (!Singleton<UISystem>.Instance.UIIsOpen("PVEUI"))
        {
            MonoSingleton<Boot>.Instance.StateMachine.ChangeState(PVEChooseLevelState.StateName);
        }
    }
    /// <summary>
    /// Tip-box handler. It hides the tip, then checks each guide slot in turn and reports the step
    /// that is due. The checks are separate ifs, so one tap can report more than one guide, for
    /// example a practice step and a prop step together.
    /// </summary>
    public void Goon(GameObject button)
    {
        _ui.ShadeTips.SetActive(false);
        // Before the basic-rules level guide is passed, any practice step below 6 is reported;
        // once it is passed, only step 5 is reported. Example: slot 9 at 3 with the guide not
        // passed sends GT_PVE with 3; at 6, neither check sends anything.
        if (!Singleton<MainPlayer>.Instance.IsLevelGuidePass(LevelGuideType.BASE_GAME_RULE) && Singleton<MainPlayer>.Instance.Guide_schedule[9] >= 0u && Singleton<MainPlayer>.Instance.Guide_schedule[9] < 6u)
        {
            Singleton<PropModule>.Instance.Propnetwork.OnDoNormalGuideRequest(GuideType.GT_PVE, Singleton<MainPlayer>.Instance.Guide_schedule[9]);
        }
        if (Singleton<MainPlayer>.Instance.IsLevelGuidePass(LevelGuideType.BASE_GAME_RULE) && Singleton<MainPlayer>.Instance.Guide_schedule[9] == 5)
        {
            Singleton<PropModule>.Instance.Propnetwork.OnDoNormalGuideRequest(GuideType.GT_PVE, Singleton<MainPlayer>.Instance.Guide_schedule[9]);
        }
        // The skill guide is reported only while PropUI is open, the prop guide is at its last
        // step 18 and slot 8 is below 5. Example: slot 3 at 18 and slot 8 at 2 sends
        // GT_SKILL_INTENSIVE with 2.
        if (Singleton<UISystem>.Instance.OpeningUI.Contains("PropUI") && Singleton<MainPlayer>.Instance.Guide_schedule[8] >= 0u && Singleton<MainPlayer>.Instance.Guide_schedule[8] < 5u && Singleton<MainPlayer>.Instance.Guide_schedule[3] == 18u)
        {
            Singleton<PropModule>.Instance.Propnetwork.OnDoNormalGuideRequest(GuideType.GT_SKILL_INTENSIVE, Singleton<MainPlayer>.Instance.Guide_schedule[8]);
        }
        // With IsToStrenth set, a prop step between 1 and 17 sends the tap to GotoStrength instead
        // of reporting it. At 0 or 18 and above, the item step is reported and the flag cleared.
        // Example: slot 3 at 12 calls GotoStrength and leaves the flag set.
        if (Singleton<GameModule>.Instance.IsToStrenth)
        {
            if (Singleton<MainPlayer>.Instance.Guide_schedule[3] > 0u && Singleton<MainPlayer>.Instance.Guide_schedule[3] < 18u)
            {
                Singleton<GameModule>.Instance.GotoStrength();
            }
            else
            {
                Singleton<PropModule>.Instance.Propnetwork.OnDoNormalGuideRequest(GuideType.GT_ITEM, Singleton<MainPlayer>.Instance.Guide_schedule[3]);
                Singleton<GameModule>.Instance.IsToStrenth = false;
            }
        }
        else
        {
            // Without the flag, prop steps 1 to 17 are reported, and 0 or 18 sends nothing. The
            // property card from step 17 is hidden on every tap that reaches this branch, if the
            // card exists.
            if (Singleton<MainPlayer>.Instance.Guide_schedule[3] > 0u && Singleton<MainPlayer>.Instance.Guide_schedule[3] < 18u)
            {
                Singleton<PropModule>.Instance.Propnetwork.OnDoNormalGuideRequest(GuideType.GT_ITEM, Singleton<MainPlayer>.Instance.Guide_schedule[3]);
            }
            if (_ui.Property)
            {
                _ui.Property.SetActive(false);
            }
        }
    }
    /// <summary>
    /// A tap on the button a guide's mask points at: while that mask is up, the guide's step is
    /// reported as Goon reports a tip's, and the server answers with the next step. The mask is
    /// named, as _ui is null until the overlay first opens.
    /// </summary>
    public void GoonMask(GuideType type, string mask)
    {
        // The open check comes first and && stops there, so _ui is never read while the overlay is
        // not open. The mask is found by child name under the overlay root; a name with no match
        // makes FindChild return null, and reading gameObject from it then throws. The slot is
        // picked by the integer value of type.
        if (Singleton<UISystem>.Instance.UIIsOpen("ShadeUI") && _ui._uiRoot.transform.FindChild(mask).gameObject.activeSelf)
        {
            Singleton<PropModule>.Instance.Propnetwork.OnDoNormalGuideRequest(type, Singleton<MainPlayer>.Instance.Guide_schedule[(int)type]);
        }
    }
    /// <summary>
    /// Fills the property card for one prop: icon, name and description from its config row, the
    /// level as "Lv." plus the number, and the quality frame sprite named "quality" plus the
    /// quality number (quality 3 gives "quality3"). It then sets the exp bar and seven attribute
    /// labels.
    /// </summary>
    public void ShowProperty(Prop tempProp)
    {
        _ui.Property.SetActive(true);
        _ui.PropIcon.spriteName = MonoSingleton<Boot>.Instance.PropConfigData.GetPropData(tempProp.GetItemId()).spritename;
        _ui.PropLv.text = string.Format("Lv.{0}", tempProp.GetCurLevel());
        _ui.PropQualiy.spriteName = "quality" + tempProp.GetItemQuanlity().ToString();
        _ui.PropName.text = MonoSingleton<Boot>.Instance.PropConfigData.GetPropData(tempProp.GetItemId()).name;
        _ui.PropSr.text = MonoSingleton<Boot>.Instance.PropConfigData.GetPropData(tempProp.GetItemId()).specification;
        int expToNextLevel = 0;
        // The vice-exp row is looked up once for the prop's current level, and the switch below
        // takes the column that matches the prop's quality.
        PropDate_viceExp propViceExpData = MonoSingleton<Boot>.Instance.PropConfigViceExpData.GetPropViceExpData(tempProp.GetCurLevel());
        switch ((PropUIControl.ItemQuality)tempProp.GetItemQuanlity())
        {
            case PropUIControl.ItemQuality.Quality1:
                expToNextLevel = propViceExpData.quality1;
                break;
            case PropUIControl.ItemQuality.Quality2:
                expToNextLevel = propViceExpData.quality2;
                break;
            case PropUIControl.ItemQuality.Quality3:
                expToNextLevel = propViceExpData.quality3;
                break;
            case PropUIControl.ItemQuality.Quality4:
                expToNextLevel = propViceExpData.quality4;
                break;
            case PropUIControl.ItemQuality.Quality5:
                expToNextLevel = propViceExpData.quality5;
                break;
            case PropUIControl.ItemQuality.Quality6:
                expToNextLevel = propViceExpData.quality6;
                break;
        }
        // If expToNextLevel comes out 0, for example for a quality not in the switch, this divides a
        // float by zero. The bar then gets Infinity or NaN instead of an exception. At max level,
        // the bar and label are overwritten just below.
        _ui.PropExp_line.value = (float)tempProp.GetCurExp() / expToNextLevel;
        // Example: 120 exp with 300 needed gives a bar value of 0.4 and the label "120/300".
        _ui.Currentexp.text = string.Format("{0}/{1}", tempProp.GetCurExp(), expToNextLevel);
        if (tempProp.GetCurLevel() == tempProp.item_maxLevel)
        {
            _ui.PropExp_line.value = 1f;
            _ui.Currentexp.text = "MAX";
        }
        // PropUI.SetAttribute is called only when the attribute config has a row for this level.
        // The seven labels below are filled either way, from the prop's own attribute object, each
        // value shown with ToString.
        if (MonoSingleton<Boot>.Instance.PropConfigAttributeData.GetPropAttribuateData((uint)tempProp.GetCurLevel()) != null)
        {
            Singleton<UISystem>.Instance.PropUI.SetAttribute(tempProp);
        }
        _ui._discountSpecialFee.text = tempProp.GetItemAttribute().GetDiscountSpecialFee().ToString();
        _ui._escapeProb.text = tempProp.GetItemAttribute().GetEscapeProb().ToString();
        _ui._rollPrecision.text = tempProp.GetItemAttribute().GetRollPrecision().ToString();
        _ui._buildDiscount.text = tempProp.GetItemAttribute().GetBuildDiscount().ToString();
        _ui._goodcardsProb.text = tempProp.GetItemAttribute().GetGoodcardsProb().ToString();
        _ui._buyDiscount.text = tempProp.GetItemAttribute().GetBuyDiscount().ToString();
        _ui._increaseHonor.text = tempProp.GetItemAttribute().GetIncreaseHonor().ToString();
    }
}
