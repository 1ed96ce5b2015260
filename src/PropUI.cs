/*
 * Finds the item screen's widgets by path under its root panel and keeps them as public fields for
 * PropUIControl, which switches the four pages and fills the labels. Initialize must run first,
 * and each lookup expects the named child to exist. It ends by hiding the equip view and both
 * halves of the strengthen page, so they show only once PropUIControl opens them.
 */
using UnityEngine;

/// <summary>
/// The item screen's widgets: its four pages (switching items, drawing, the bag's list and
/// strengthening) with their tabs, the equip view of one item and the attributes of an item.
/// </summary>
public class PropUI
{
    /// <summary>
    /// Every path below is relative to this root, so renaming a child in the scene breaks the
    /// matching lookup.
    /// </summary>
    public GameObject _uiRoot;
    public GameObject SwitchBtn;
    public GameObject GetCardBtn;
    public GameObject PropsBtn;
    public GameObject StrengthenBtn;
    public GameObject BackBtn;
    public GameObject SwitchPanel;
    public GameObject GetCardPanel;
    public GameObject PropsPanel;
    public GameObject StrengthenPanel;
    public UIToggle ItemcardTog;
    public UIScrollView AllItemsPanelDrag;
    /// <summary>
    /// PropUIControl clears this grid, adds an entry per bag item and calls Reposition to lay them
    /// out again.
    /// </summary>
    public UIGrid AllItemsGrid;
    public GameObject EquipPanel;
    public UILabel EquipName;
    public UILabel EquipLv;
    /// <summary>
    /// Main and Vice are the two states of the strengthen page; PropUIControl.SetPanelState shows
    /// exactly one of them.
    /// </summary>
    public GameObject StrengthenMain;
    public GameObject StrengthenVice;
    /// <summary>
    /// PropUIControl.DestoryStrengtheffect destroys this object and sets the field to null, so
    /// later readers must check for null.
    /// </summary>
    public GameObject Strengtheffect;
    /// <summary>
    /// These seven labels match the seven values of PropDate_attribute and are filled by
    /// PropUIControl.SetAttribute.
    /// </summary>
    public UILabel DiscountSpecialFee;
    public UILabel EscapeProb;
    public UILabel RollPrecision;
    public UILabel BuildDiscount;
    public UILabel GoodcardsProb;
    public UILabel BuyDiscount;
    public UILabel IncreaseHonor;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/PropUI");
        SwitchBtn = _uiRoot.transform.FindChild("Tabs/Switch").gameObject;
        GetCardBtn = _uiRoot.transform.FindChild("Tabs/GetCard").gameObject;
        PropsBtn = _uiRoot.transform.FindChild("Tabs/Props").gameObject;
        StrengthenBtn = _uiRoot.transform.FindChild("Tabs/Strengthen").gameObject;
        BackBtn = _uiRoot.transform.FindChild("BackBtn").gameObject;
        SwitchPanel = _uiRoot.transform.FindChild("Switch").gameObject;
        GetCardPanel = _uiRoot.transform.FindChild("GetCard").gameObject;
        PropsPanel = _uiRoot.transform.FindChild("Props").gameObject;
        StrengthenPanel = _uiRoot.transform.FindChild("Strengthen").gameObject;
        ItemcardTog = _uiRoot.transform.FindChild("Props/ItemcardTog").GetComponent<UIToggle>();
        AllItemsPanelDrag = _uiRoot.transform.FindChild("Props/AllItems").GetComponent<UIScrollView>();
        AllItemsGrid = _uiRoot.transform.FindChild("Props/AllItems/Grid").GetComponent<UIGrid>();
        EquipPanel = _uiRoot.transform.FindChild("Equip").gameObject;
        EquipName = _uiRoot.transform.FindChild("Equip/Name").GetComponent<UILabel>();
        EquipLv = _uiRoot.transform.FindChild("Equip/Lv").GetComponent<UILabel>();
        StrengthenMain = _uiRoot.transform.FindChild("Strengthen/Main").gameObject;
        StrengthenVice = _uiRoot.transform.FindChild("Strengthen/Vice").gameObject;
        Strengtheffect = _uiRoot.transform.FindChild("Strengthen/Effect").gameObject;
        DiscountSpecialFee = _uiRoot.transform.FindChild("Attribute/DiscountSpecialFee").GetComponent<UILabel>();
        EscapeProb = _uiRoot.transform.FindChild("Attribute/EscapeProb").GetComponent<UILabel>();
        RollPrecision = _uiRoot.transform.FindChild("Attribute/RollPrecision").GetComponent<UILabel>();
        BuildDiscount = _uiRoot.transform.FindChild("Attribute/BuildDiscount").GetComponent<UILabel>();
        GoodcardsProb = _uiRoot.transform.FindChild("Attribute/GoodcardsProb").GetComponent<UILabel>();
        BuyDiscount = _uiRoot.transform.FindChild("Attribute/BuyDiscount").GetComponent<UILabel>();
        IncreaseHonor = _uiRoot.transform.FindChild("Attribute/IncreaseHonor").GetComponent<UILabel>();
        EquipPanel.SetActive(false);
        StrengthenMain.SetActive(false);
        StrengthenVice.SetActive(false);
    }

    /// <summary>
    /// Nothing to release: no widget is destroyed here.
    /// </summary>
    public void Uninitialize()
    {
    }
}
