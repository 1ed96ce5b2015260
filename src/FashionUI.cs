/*
 * Finds the outfit screen's panels, grids, part icons and price labels by fixed paths under one
 * scene root, and keeps them for FashionUIControl and FashionModule. Initialize must run before
 * either of them uses these fields.
 */
using UnityEngine;

public class FashionUI
{
    public GameObject _uiRoot;
    public UIPanel FashionClothingPanel;
    public UIPanel FashionBuyPanel;
    public GameObject BackBtn;
    // The owned outfits (MyChestBagItemUI slots) and the shop's (OtherBagItem slots).
    public UIGrid MyChestGrid;
    public UIGrid OtherBagGrid;
    // One icon a part, each named after its part number.
    public Transform PartIcons;
    public UILabel Charm;
    // The buy list's total in each currency.
    public UILabel BuyAllGold;
    public UILabel BuyAllDiamond;
    public UILabel BuyAllBean;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/FashionUI");
        FashionClothingPanel = _uiRoot.transform.FindChild("FashionClothingPanel").GetComponent<UIPanel>();
        FashionBuyPanel = _uiRoot.transform.FindChild("FashionBuyPanel").GetComponent<UIPanel>();
        BackBtn = _uiRoot.transform.FindChild("BackBtn").gameObject;
        MyChestGrid = _uiRoot.transform.FindChild("FashionClothingPanel/MyChestItems/UIGrid").GetComponent<UIGrid>();
        PartIcons = _uiRoot.transform.FindChild("FashionClothingPanel/PartIcons");
        Charm = _uiRoot.transform.FindChild("FashionClothingPanel/Charm").GetComponent<UILabel>();
        // The shop grid sits under the buy panel, while the owned grid, part icons and Charm sit
        // under the clothing panel.
        OtherBagGrid = _uiRoot.transform.FindChild("FashionBuyPanel/OtherBagItems/UIGrid").GetComponent<UIGrid>();
        // UpdataBuyAllMoney writes each currency's sum here, and 0 when nothing in the buy list is
        // paid in that currency.
        BuyAllGold = _uiRoot.transform.FindChild("FashionBuyPanel/AllMoney/Gold").GetComponent<UILabel>();
        BuyAllDiamond = _uiRoot.transform.FindChild("FashionBuyPanel/AllMoney/Diamond").GetComponent<UILabel>();
        BuyAllBean = _uiRoot.transform.FindChild("FashionBuyPanel/AllMoney/Bean").GetComponent<UILabel>();
    }

    public void Uninitialize()
    {
    }
}
