/*
 * Drives one slot of a four-column shop grid built from FashionModule's MyOtherAvatar list,
 * showing icon, price, currency, duration and markers. Clicking toggles the item in or out of the
 * pending purchase: selecting records it per part, tries it on and updates the buy list, while
 * deselecting puts back any item from MyChestModule's EquipOnList worn on that part. Both paths
 * finish by recomputing the total price from NeedBuyAvatar and the shown attributes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class OtherBagItem : MonoBehaviour
{
    public int Line;
    public int Row = 1;
    public int Index;
    public UILabel PayNo;
    public Transform PropIcon;
    public UISprite PayStyle;
    public UILabel DecorateTime;
    public GameObject Ischoose;
    public GameObject IsNewproduct;
    public GameObject DecoratePay;
    public UITexture IconTex;
    public GameObject DiscountObj;

    void Start()
    {
        Index = (Line - 1) * 4 + Row;
        DecoratePay = gameObject.transform.FindChild("pay").gameObject;
        PayNo = DecoratePay.transform.FindChild("Money").GetComponent<UILabel>();
        PayStyle = DecoratePay.transform.FindChild("form").GetComponent<UISprite>();
        PropIcon = gameObject.transform.FindChild("PropIcon");
        DecorateTime = gameObject.transform.FindChild("Label").GetComponent<UILabel>();
        Ischoose = gameObject.transform.FindChild("choose").gameObject;
        IsNewproduct = gameObject.transform.FindChild("newproduct").gameObject;
        DiscountObj = gameObject.transform.FindChild("Discount").gameObject;
        IconTex = PropIcon.GetComponent<UITexture>();
        Singleton<FashionModule>.Instance.UpdateOtherItem += UpdateItem;
        // Invokes the whole event after subscribing, so every slot subscribed so far redraws, not
        // only this one.
        Singleton<FashionModule>.Instance.UpdateOtherItem();
    }

    public void OnDestroy()
    {
        Singleton<FashionModule>.Instance.UpdateOtherItem -= UpdateItem;
    }

    private void UpdateItem()
    {
        // When Index is past the end of the list nothing is changed here, so the widgets keep
        // whatever state they had before.
        if (Singleton<FashionModule>.Instance.MyOtherAvatar.Count > 0 &&
            Singleton<FashionModule>.Instance.MyOtherAvatar.Count >= Index)
        {
            PropIcon.gameObject.SetActive(true);
            DecoratePay.SetActive(true);
            DecorateTime.gameObject.SetActive(true);
            DecorateTime.effectStyle = UILabel.Effect.Shadow;
            DecorateTime.effectColor = Color.black;
            DecorateTime.effectDistance = new Vector2(1f, 1f);
            DecorateTime.color = new Color(162f / 255f, 189f / 255f, 236 / 255f);
            IconTex.mainTexture = ResourceLoadManager.Instance.GetResources("avatarICON/" + Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].Icon, true) as Texture2D;
            // _time is appended as is with the day suffix; no hour-to-day conversion happens here.
            DecorateTime.text = Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1]._time + "ngày";
            // Paystyle picks the currency icon; a value outside the three checked leaves the
            // previous sprite.
            if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].paystyle == ShopAvatar.Paystyle.Gold)
            {
                PayStyle.spriteName = "gold";
            }
            else if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].paystyle == ShopAvatar.Paystyle.Diamond)
            {
                PayStyle.spriteName = "diamond";
            }
            else if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].paystyle == ShopAvatar.Paystyle.Colorbean)
            {
                PayStyle.spriteName = "caidou";
            }
            PayNo.text = Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].Price.ToString();
            // discount is a percentage of the full price, so any value below 100 shows the
            // discount marker.
            if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].discount < 100)
            {
                DiscountObj.SetActive(true);
            }
            else
            {
                DiscountObj.SetActive(false);
            }

            if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].IsChoose)
            {
                Ischoose.SetActive(true);
            }
            else
            {
                Ischoose.SetActive(false);
            }
            if (Singleton<FashionModule>.Instance.MyOtherAvatar[Index - 1].IsNewproduct)
            {
                IsNewproduct.SetActive(true);
            }
            else
            {
                IsNewproduct.SetActive(false);
            }
        }
    }

    void OnClick()
    {
        List<ShopAvatar> myOtherAvatar = Singleton<FashionModule>.Instance.MyOtherAvatar;
        // Clicks are ignored while an active object named FashionBuylistItems exists, since
        // GameObject.Find sees only active objects.
        if (myOtherAvatar.Count >= Index && !GameObject.Find("FashionBuylistItems"))
        {
            if (!myOtherAvatar[Index - 1].IsChoose)
            {
                myOtherAvatar[Index - 1].IsChoose = true;
                // NeedBuyAvatarPart holds at most one chosen item per part: a previous choice for
                // the same part is unmarked, dropped from NeedBuyAvatar and NeedBuyAvatarID, and
                // replaced by this item.
                if (!Singleton<FashionModule>.Instance.NeedBuyAvatarPart.ContainsKey(myOtherAvatar[Index - 1].Part))
                {
                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Add(myOtherAvatar[Index - 1].Part, myOtherAvatar[Index - 1]);
                }
                else
                {
                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart[myOtherAvatar[Index - 1].Part].IsChoose = false;
                    Singleton<FashionModule>.Instance.NeedBuyAvatar.Remove(Singleton<FashionModule>.Instance.NeedBuyAvatarPart[myOtherAvatar[Index - 1].Part]);
                    Singleton<FashionModule>.Instance.NeedBuyAvatarID.Remove(Singleton<FashionModule>.Instance.NeedBuyAvatarPart[myOtherAvatar[Index - 1].Part].AvatarID);
                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Remove(myOtherAvatar[Index - 1].Part);
                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Add(myOtherAvatar[Index - 1].Part, myOtherAvatar[Index - 1]);
                }
                // The buy list, preview model and equipped-avatar state are all updated from this
                // item's list position.
                Singleton<FashionModule>.Instance.UpdateBuyList(Index - 1, myOtherAvatar[Index - 1].ShopGridID, 4);
                Singleton<FashionModule>.Instance.UpdateAvatarModel(Index - 1, myOtherAvatar);
                Singleton<FashionModule>.Instance.UpdateEquipmentAvatar(Index - 1, myOtherAvatar);
            }
            else
            {
                myOtherAvatar[Index - 1].IsChoose = false;
                bool putBack = false;
                // Every entry in EquipOnList on the same part is worn again, with its icon set and
                // its ID and part re-added to the equipped sets; the loop does not stop at the
                // first match.
                for (int i = 0, count = Singleton<MyChestModule>.Instance.EquipOnList.Count; i < count; i++)
                {
                    if (Singleton<MyChestModule>.Instance.EquipOnList[i].Part == myOtherAvatar[Index - 1].Part)
                    {
                        MyChestAvatar equipped = Singleton<MyChestModule>.Instance.EquipOnList[i];
                        Singleton<FashionModule>.Instance.TakeOffAvatar(equipped.Part);
                        MonoSingleton<Boot>.Instance.NativeUserControl.AvaManager.WearAvatar(MonoSingleton<Boot>.Instance.NativeUserControl.CreatAvatarbyKey((int) equipped.AvatarID));
                        Singleton<FashionModule>.Instance.PutOnIcon(equipped.Part, equipped.Icon);
                        Singleton<FashionModule>.Instance.EquipmentAvatar.Add((int) equipped.AvatarID);
                        Singleton<FashionModule>.Instance.AvatarPart.Add(equipped.Part);
                        putBack = true;
                    }
                }
                // With nothing to restore, the part is simply left empty.
                if (!putBack)
                {
                    Singleton<FashionModule>.Instance.TakeOffAvatar(myOtherAvatar[Index - 1].Part);
                }
                // Removing the part entry lets the next selection on this part add itself without
                // the replace step above.
                if (Singleton<FashionModule>.Instance.NeedBuyAvatarPart.ContainsKey(myOtherAvatar[Index - 1].Part))
                {
                    Singleton<FashionModule>.Instance.NeedBuyAvatarPart.Remove(myOtherAvatar[Index - 1].Part);
                }
                Singleton<FashionModule>.Instance.UpdateBuyList(Index - 1, myOtherAvatar[Index - 1].ShopGridID, 4);
            }
            // Runs after both branches, so the total price is recomputed from whatever
            // NeedBuyAvatar now holds.
            Singleton<UISystem>.Instance.FashionUI.UpdataBuyAllMoney(Singleton<FashionModule>.Instance.NeedBuyAvatar);
            Singleton<FashionModule>.Instance.AttAlter.GetShopAvatarAttrubute();
        }
    }
}
