using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The outfit screen: the owned outfits to try on or renew, the shop's outfits to pick for the
/// buy list, and the model wearing them.
/// </summary>
public class FashionUIControl : UIBase
{
    public FashionUI _ui;
    /// <summary>
    /// Where the default hair and body sit in MyChestModule.ChestAvatarsList, as the slots find
    /// them.
    /// </summary>
    public int DefaultHairIndex;
    public int DefaultBodyIndex;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new FashionUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui.BackBtn).onClick = OnBack;
        Singleton<LoginModule>.Instance.CreatModel();
        FashionModule fashion = Singleton<FashionModule>.Instance;
        fashion.EquipmentAvatar.Clear();
        fashion.AvatarPart.Clear();
        fashion.NeedBuyAvatar.Clear();
        fashion.NeedBuyAvatarID.Clear();
        fashion.NeedBuyAvatarPart.Clear();
        for (int i = 0; i < fashion.MyOtherAvatar.Count; i++)
        {
            fashion.MyOtherAvatar[i].IsChoose = false;
            OtherBagItem slot = AddSlot(_ui.OtherBagGrid, "Prefabs_UI/OtherBagItem", i).GetComponent<OtherBagItem>();
            slot.Line = i / 4 + 1;
            slot.Row = i % 4 + 1;
        }
        UpdataBuyAllMoney(fashion.NeedBuyAvatar);
        // The owned outfits' slots come with the wardrobe's reply (MyChestModule.OnChestAvatars).
        fashion.Fashionnetwork.SendMyChestAvatarReq();
    }

    /// <summary>
    /// Whole lines of four slots for count owned outfits; the slots past the list's end hide
    /// themselves.
    /// </summary>
    public void FillMyChestGrid(int count)
    {
        for (int i = 0; i < (count + 3) / 4 * 4; i++)
        {
            MyChestBagItemUI slot = AddSlot(_ui.MyChestGrid, "Prefabs_UI/MyChestBagItem", i).GetComponent<MyChestBagItemUI>();
            slot.Line = i / 4 + 1;
            slot.Row = i % 4 + 1;
        }
    }

    private GameObject AddSlot(UIGrid grid, string prefab, int i)
    {
        GameObject slot = CommonFunction.InstantiateObject(ResourceLoadManager.Instance.LoadPrefab(prefab), grid.transform);
        slot.name = string.Format(ConstString.FASHIONITEMSNAME, i + 1);
        grid.repositionNow = true;
        return slot;
    }

    /// <summary>
    /// The buy list's total in each currency.
    /// </summary>
    public void UpdataBuyAllMoney(List<ShopAvatar> list)
    {
        int gold = 0;
        int diamond = 0;
        int bean = 0;
        for (int i = 0; i < list.Count; i++)
        {
            switch (list[i].paystyle)
            {
                case ShopAvatar.Paystyle.Gold:
                    gold += list[i].Price;
                    break;
                case ShopAvatar.Paystyle.Diamond:
                    diamond += list[i].Price;
                    break;
                case ShopAvatar.Paystyle.Colorbean:
                    bean += list[i].Price;
                    break;
            }
        }
        _ui.BuyAllGold.text = gold.ToString();
        _ui.BuyAllDiamond.text = diamond.ToString();
        _ui.BuyAllBean.text = bean.ToString();
    }

    public void OnBack(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("FashionUI");
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
        Singleton<LoginModule>.Instance.CloseModel();
    }
}
