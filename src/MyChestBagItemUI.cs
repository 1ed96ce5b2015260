/*
 * Drives one slot of a four-column grid of avatar items, showing the entry at its computed
 * position in the chest list shared through MyChestModule. Start caches child widgets, subscribes
 * UpdateItem to the module's UpdateItemUI event and draws once, so later raises redraw every live
 * slot. A click either tries the item on, reverts an equipped one, or, when the entry has expired,
 * opens a two-choice dialog that hands SendContinueToBuy in as a callback. That renew path prices
 * the item from FashionModule's OutDataAvatarPrices and checks the player's balance in the
 * matching currency before asking FashionModule to renew it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using fogs.proto.msg;

public class MyChestBagItemUI : MonoBehaviour
{
    /// <summary>
    /// Line and Row are 1-based grid coordinates set on the object; Index, derived from them in
    /// Start, is the 1-based position in the chest list.
    /// </summary>
    public int Line;
    public int Row = 1;
    public int Index;
    public Transform PropIcon;
    public Transform Choose;
    public UILabel Label;
    public UITexture IconTex;
    public GameObject OutDateBtn;
    public UILabel OutDateBtnLabel;
    public UISprite OutDateBtnBG;
    private bool continueToBuy;

    void Start()
    {
        Index = (Line - 1) * 4 + Row;
        Choose = gameObject.transform.FindChild("choose");
        OutDateBtn = gameObject.transform.FindChild("OutDateBtn").gameObject;
        OutDateBtnLabel = gameObject.transform.FindChild("OutDateBtn/Label").GetComponent<UILabel>();
        OutDateBtnBG = gameObject.transform.FindChild("OutDateBtn/Background").GetComponent<UISprite>();
        PropIcon = gameObject.transform.FindChild("PropIcon");
        Label = gameObject.transform.FindChild("Label").GetComponent<UILabel>();
        IconTex = PropIcon.GetComponent<UITexture>();
        // Subscribing before the first draw means any later UpdateItemUI raise refreshes this slot
        // too; OnDestroy removes the handler.
        Singleton<MyChestModule>.Instance.UpdateItemUI += UpdateItem;
        UpdateItem();
    }

    public void OnDestroy()
    {
        Singleton<MyChestModule>.Instance.UpdateItemUI -= UpdateItem;
        // Clearing here empties the list shared by every slot, not just this one, so the module
        // must refill it before the grid draws entries again.
        Singleton<MyChestModule>.Instance.ChestAvatarsList.Clear();
    }

    public void UpdateItem()
    {
        List<MyChestAvatar> chestAvatarsList = Singleton<MyChestModule>.Instance.ChestAvatarsList;
        // Index is 1-based, so Count >= Index means an entry exists at Index - 1; otherwise the
        // else branch hides every widget and the slot shows empty.
        if (chestAvatarsList.Count >= Index)
        {
            Label.gameObject.SetActive(true);
            Label.effectStyle = UILabel.Effect.Shadow;
            Label.effectColor = Color.black;
            Label.effectDistance = new Vector2(1f, 1f);
            Label.color = new Color(162f / 255f, 189f / 255f, 236 / 255f);
            PropIcon.gameObject.SetActive(true);
            // Remembers where entries with these AvatarIDs sit, so OnClick can fall back to them
            // when an equipped entry on parts 1 to 4 is clicked; the index is only updated when a
            // slot holding such an entry draws.
            if (chestAvatarsList[Index - 1].AvatarID == 111111 ||
                chestAvatarsList[Index - 1].AvatarID == 333333)
            {
                Singleton<UISystem>.Instance.FashionUI.DefaultHairIndex = Index - 1;
            }
            else if (chestAvatarsList[Index - 1].AvatarID == 222222 ||
                     chestAvatarsList[Index - 1].AvatarID == 444444)
            {
                Singleton<UISystem>.Instance.FashionUI.DefaultBodyIndex = Index - 1;
            }
            IconTex.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + chestAvatarsList[Index - 1].Icon, true) as Texture2D;
            // SurplusTime is treated as hours: under 24 it is shown in hours, otherwise as whole
            // days by integer division, so 50 shows as 2.
            int hours = chestAvatarsList[Index - 1].SurplusTime;
            if (hours < 24)
            {
                // A zero reading on an entry that has a duration is shown as 1 hour rather than 0.
                if (hours == 0)
                {
                    if (chestAvatarsList[Index - 1].DurTime > 0)
                    {
                        hours = 1;
                    }
                }
                Label.color = new Color(162f / 255f, 189f / 255f, 236 / 255f);
                Label.text = string.Format("{0} giờ", hours);
            }
            else
            {
                Label.color = new Color(162f / 255f, 189f / 255f, 236 / 255f);
                Label.text = string.Format("{0} ngày", hours / 24);
            }
            // An entry with a duration whose RemainTime has run out counts as expired: the renew
            // button replaces the time label and continueToBuy makes the next click open the renew
            // dialog.
            if (chestAvatarsList[Index - 1].RemainTime <= 0 && chestAvatarsList[Index - 1].DurTime != 0)
            {
                continueToBuy = true;
                OutDateBtn.gameObject.SetActive(true);
                OutDateBtnLabel.text = "Click\nmua tiếp";
                Label.gameObject.SetActive(false);
            }
            else
            {
                continueToBuy = false;
                OutDateBtn.gameObject.SetActive(false);
                Label.gameObject.SetActive(true);
            }
            // These four IDs override the time text with a fixed label; this runs after the expiry
            // check, so it does not change whether the renew button shows.
            if (chestAvatarsList[Index - 1].AvatarID == 111111 ||
                chestAvatarsList[Index - 1].AvatarID == 222222 ||
                chestAvatarsList[Index - 1].AvatarID == 333333 ||
                chestAvatarsList[Index - 1].AvatarID == 444444)
            {
                Label.text = "Vĩnh viễn";
            }
            if (chestAvatarsList[Index - 1].IsEquipOn == 1)
            {
                Choose.gameObject.SetActive(true);
            }
            else
            {
                Choose.gameObject.SetActive(false);
            }
        }
        else
        {
            Label.gameObject.SetActive(false);
            PropIcon.gameObject.SetActive(false);
            Choose.gameObject.SetActive(false);
            OutDateBtn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Called by NGUI on click; an expired slot goes straight to the renew dialog and skips the
    /// try-on logic.
    /// </summary>
    void OnClick()
    {
        if (continueToBuy == true)
        {
            ContinueToBuy(null);
            return;
        }
        List<MyChestAvatar> chestAvatarsList = Singleton<MyChestModule>.Instance.ChestAvatarsList;
        if (chestAvatarsList.Count >= Index)
        {
            // Clicking an equipped entry reverts its part: parts 1 and 3 fall back to
            // DefaultHairIndex, 2 and 4 to DefaultBodyIndex, and 11 to 16 (0x10) are removed from
            // the try-on list and taken off; any other part does nothing here.
            if (chestAvatarsList[Index - 1].IsEquipOn == 1)
            {
                switch (chestAvatarsList[Index - 1].Part)
                {
                    case 1:
                        Singleton<MyChestModule>.Instance.UpdateAvatarModel(Singleton<UISystem>.Instance.FashionUI.DefaultHairIndex, chestAvatarsList);
                        Singleton<MyChestModule>.Instance.UpdateTryOnlist(Singleton<UISystem>.Instance.FashionUI.DefaultHairIndex, chestAvatarsList);
                        break;

                    case 2:
                        Singleton<MyChestModule>.Instance.UpdateAvatarModel(Singleton<UISystem>.Instance.FashionUI.DefaultBodyIndex, chestAvatarsList);
                        Singleton<MyChestModule>.Instance.UpdateTryOnlist(Singleton<UISystem>.Instance.FashionUI.DefaultBodyIndex, chestAvatarsList);
                        break;

                    case 4:
                        Singleton<MyChestModule>.Instance.UpdateAvatarModel(Singleton<UISystem>.Instance.FashionUI.DefaultBodyIndex, chestAvatarsList);
                        Singleton<MyChestModule>.Instance.UpdateTryOnlist(Singleton<UISystem>.Instance.FashionUI.DefaultBodyIndex, chestAvatarsList);
                        break;

                    case 3:
                        Singleton<MyChestModule>.Instance.UpdateAvatarModel(Singleton<UISystem>.Instance.FashionUI.DefaultHairIndex, chestAvatarsList);
                        Singleton<MyChestModule>.Instance.UpdateTryOnlist(Singleton<UISystem>.Instance.FashionUI.DefaultHairIndex, chestAvatarsList);
                        break;

                    case 11:
                        Singleton<MyChestModule>.Instance.RemoveTryOnList(11);
                        Singleton<FashionModule>.Instance.TakeOffAvatar(11);
                        break;

                    case 12:
                        Singleton<MyChestModule>.Instance.RemoveTryOnList(12);
                        Singleton<FashionModule>.Instance.TakeOffAvatar(12);
                        break;

                    case 13:
                        Singleton<MyChestModule>.Instance.RemoveTryOnList(13);
                        Singleton<FashionModule>.Instance.TakeOffAvatar(13);
                        break;

                    case 14:
                        Singleton<MyChestModule>.Instance.RemoveTryOnList(14);
                        Singleton<FashionModule>.Instance.TakeOffAvatar(14);
                        break;

                    case 15:
                        Singleton<MyChestModule>.Instance.RemoveTryOnList(15);
                        Singleton<FashionModule>.Instance.TakeOffAvatar(15);
                        break;

                    case 0x10:
                        Singleton<MyChestModule>.Instance.RemoveTryOnList(0x10);
                        Singleton<FashionModule>.Instance.TakeOffAvatar(0x10);
                        break;
                }
            }
            else
            {
                // An unequipped entry is tried on at its own list position.
                Singleton<MyChestModule>.Instance.UpdateAvatarModel(Index - 1, chestAvatarsList);
                Singleton<MyChestModule>.Instance.UpdateTryOnlist(Index - 1, chestAvatarsList);
            }
            // Attributes are recomputed after any click that found an entry, whichever branch ran.
            Singleton<FashionModule>.Instance.AttAlter.GetShopAvatarAttrubute();
        }
    }

    public void ContinueToBuy(GameObject go)
    {
        Debug.Log("ContinueToBuy");
        // If no price is found for the AvatarID, money stays 0 and unit empty, and the dialog is
        // still shown with those values.
        uint money = 0;
        string unit = string.Empty;
        avatarPriceInfo info = new avatarPriceInfo();
        if (Singleton<FashionModule>.Instance.OutDataAvatarPrices.TryGetValue(Singleton<MyChestModule>.Instance.ChestAvatarsList[Index - 1].AvatarID, out info))
        {
            Debug.Log(info.discount);
            // discount is a percentage applied with unsigned integer maths: money 199 and discount
            // 50 give 99, truncated.
            money = info.money * info.discount / 100;
            // type selects the currency name; the same codes pick the balance checked in
            // SendContinueToBuy, and an unknown code leaves unit empty.
            switch (info.type)
            {
                case 1:
                    unit = "Vàng";
                    break;
                case 2:
                    unit = "Ngọc";
                    break;
                case 3:
                    unit = "Đậu";
                    break;
            }
        }
        string str = string.Format("Tiêu {0} {1} dùng tiếp?", money, unit);
        Singleton<UISystem>.Instance.ShowGameUI("MessageTwochooseUI");
        // SendContinueToBuy is handed to the two-choice box as its first callback; the other two
        // callback slots are null.
        Singleton<UISystem>.Instance.MessageTwoChooseBoxUI.SetInfo(str, new UIEventListener.VoidDelegate(SendContinueToBuy), null, null, "Mua tiếp Tr.Phục", true);
    }

    /// <summary>
    /// Recomputes the price instead of reusing what ContinueToBuy showed, reads the same list entry
    /// by Index, and asks FashionModule to renew only when the balance in the priced currency
    /// covers it.
    /// </summary>
    public void SendContinueToBuy(GameObject go)
    {
        Debug.Log("SendContinueToBuy");
        uint money = 0;
        int llMoneyself = 0;
        avatarPriceInfo info = new avatarPriceInfo();
        ulong uuid = Singleton<MyChestModule>.Instance.ChestAvatarsList[Index - 1].Uuid;
        uint avatarID = Singleton<MyChestModule>.Instance.ChestAvatarsList[Index - 1].AvatarID;
        // If the price lookup fails, or type is not 1 to 3, nothing is sent and no hint is shown.
        if (Singleton<FashionModule>.Instance.OutDataAvatarPrices.TryGetValue(avatarID, out info))
        {
            money = info.money * info.discount / 100;
            switch (info.type)
            {
                case 1:
                    llMoneyself = Singleton<MainPlayer>.Instance.GoldNumber;
                    // The uint price and int balance are compared as long, so a negative balance
                    // always counts as too little.
                    if (money > llMoneyself)
                    {
                        MonoSingleton<HintManager>.Instance.AddHintStr("Thiếu Vàng!");
                    }
                    else
                    {
                        Singleton<FashionModule>.Instance.ContinueToBuyOutDateAvatar(uuid, avatarID);
                    }
                    break;
                case 2:
                    llMoneyself = Singleton<MainPlayer>.Instance.DiamondNumber;
                    if (money > llMoneyself)
                    {
                        MonoSingleton<HintManager>.Instance.AddHintStr("Thiếu Ngọc!");
                    }
                    else
                    {
                        Singleton<FashionModule>.Instance.ContinueToBuyOutDateAvatar(uuid, avatarID);
                    }
                    break;
                case 3:
                    llMoneyself = Singleton<MainPlayer>.Instance.ChipsNumber;
                    if (money > llMoneyself)
                    {

                        MonoSingleton<HintManager>.Instance.AddHintStr("Thiếu Đậu");
                    }
                    else
                    {
                        Singleton<FashionModule>.Instance.ContinueToBuyOutDateAvatar(uuid, avatarID);
                    }
                    break;
            }
        }
    }
}
