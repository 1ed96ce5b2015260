using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The item screen: one page at a time (switching items, drawing, the bag's list, strengthening),
/// the equip view of an item and its attributes.
/// </summary>
public class PropUIControl : UIBase
{
    public enum ItemQuality
    {
        Quality1 = 1,
        Quality2,
        Quality3,
        Quality4,
        Quality5,
        Quality6
    }

    /// <summary>
    /// What the strengthen page asks for: the item to strengthen, or the material.
    /// </summary>
    public enum PropStates
    {
        ShowStrengthen,
        StrengthenVice
    }

    public PropUI _ui;
    /// <summary>
    /// The entry of an item in the bag's list.
    /// </summary>
    public GameObject itemPrefabs;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new PropUI();
        }
        _ui.Initialize();
        itemPrefabs = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/ItemPrefabs/PropItem");
        UIEventListener.Get(_ui.SwitchBtn).onClick = GoToSwitch;
        UIEventListener.Get(_ui.GetCardBtn).onClick = GoToGetCard;
        UIEventListener.Get(_ui.PropsBtn).onClick = GoToProps;
        UIEventListener.Get(_ui.StrengthenBtn).onClick = GoToStrengthen;
        UIEventListener.Get(_ui.BackBtn).onClick = OnBack;
        GoToSwitch(_ui.SwitchBtn);
    }

    public void OnBack(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("PropUI");
    }

    public void GoToSwitch(GameObject go)
    {
        ShowPage(_ui.SwitchPanel);
    }

    public void GoToGetCard(GameObject go)
    {
        ShowPage(_ui.GetCardPanel);
    }

    /// <summary>
    /// The bag's list, an entry for each item.
    /// </summary>
    public void GoToProps(GameObject go)
    {
        ShowPage(_ui.PropsPanel);
        CommonFunction.DestroyChildren(_ui.AllItemsGrid.transform);
        List<Prop> props = Singleton<MainPlayer>.Instance.propsInBag;
        for (int i = 0; i < props.Count; i++)
        {
            GameObject entry = CommonFunction.InstantiateObject(itemPrefabs, _ui.AllItemsGrid.transform);
            entry.name = "Prop" + i;
            entry.transform.FindChild("Name").GetComponent<UILabel>().text = MonoSingleton<Boot>.Instance.PropConfigData.GetPropData(props[i].GetItemId()).name;
            entry.transform.FindChild("Lv").GetComponent<UILabel>().text = string.Format("Lv.{0}", props[i].GetCurLevel());
        }
        _ui.AllItemsGrid.Reposition();
    }

    public void GoToStrengthen(GameObject go)
    {
        ShowPage(_ui.StrengthenPanel);
    }

    /// <summary>
    /// The equip view of one item: its name, level and attributes.
    /// </summary>
    public void GoToShowToEquip(Prop prop)
    {
        _ui.EquipPanel.SetActive(true);
        _ui.EquipName.text = MonoSingleton<Boot>.Instance.PropConfigData.GetPropData(prop.GetItemId()).name;
        _ui.EquipLv.text = string.Format("Lv.{0}", prop.GetCurLevel());
        SetAttribute(prop);
    }

    /// <summary>
    /// The strengthen page, asking for the item to strengthen or for the material.
    /// </summary>
    public void SetPanelState(PropStates state)
    {
        ShowPage(_ui.StrengthenPanel);
        _ui.StrengthenMain.SetActive(state == PropStates.ShowStrengthen);
        _ui.StrengthenVice.SetActive(state == PropStates.StrengthenVice);
    }

    public void SetAttribute(Prop prop)
    {
        PropDate_attribute attribute = prop.GetItemAttribute();
        _ui.DiscountSpecialFee.text = attribute.GetDiscountSpecialFee().ToString();
        _ui.EscapeProb.text = attribute.GetEscapeProb().ToString();
        _ui.RollPrecision.text = attribute.GetRollPrecision().ToString();
        _ui.BuildDiscount.text = attribute.GetBuildDiscount().ToString();
        _ui.GoodcardsProb.text = attribute.GetGoodcardsProb().ToString();
        _ui.BuyDiscount.text = attribute.GetBuyDiscount().ToString();
        _ui.IncreaseHonor.text = attribute.GetIncreaseHonor().ToString();
    }

    /// <summary>
    /// The strengthen effect goes once the result is shown.
    /// </summary>
    public void DestoryStrengtheffect()
    {
        if (_ui.Strengtheffect != null)
        {
            Object.Destroy(_ui.Strengtheffect);
            _ui.Strengtheffect = null;
        }
    }

    private void ShowPage(GameObject page)
    {
        _ui.SwitchPanel.SetActive(page == _ui.SwitchPanel);
        _ui.GetCardPanel.SetActive(page == _ui.GetCardPanel);
        _ui.PropsPanel.SetActive(page == _ui.PropsPanel);
        _ui.StrengthenPanel.SetActive(page == _ui.StrengthenPanel);
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
