/*
 * Shows one store entry. On Awake it caches its child widgets, and SetInfo fills them from a
 * StoreData record and keeps that record. The first-pay marker is re-evaluated from the player's
 * recharge records whenever data is set or the object is re-enabled. The data getter exposes the
 * kept record so click handlers can read the item's ID and prices.
 */
using UnityEngine;
using fogs.proto.msg;

/// <summary>
/// 用于显示单个商城Item
/// </summary>

public class StoreItem : MonoBehaviour {
    public enum ItemType
    {
        Glod=1,
        Diamond,
        Hp
    }
    //控件组
    public UILabel ItemNumber;
    public UISprite ItemIcon;    //道具图标
    public UITexture ItemTex;    //道具贴图
    public UISprite FirstPayTex; //首充标志
    public UILabel NeedResNumber;

    private StoreData _data;
    public StoreData data
    {
        get { return _data; }
    }
    // Use this for initialization
	public void Awake () {
        // Caching here means the widget fields are ready before SetInfo is called on a freshly
        // instantiated item.
        GetComponents();
	}
    //获得组件
    public void GetComponents() {
        ItemNumber = transform.FindChild("Number").gameObject.GetComponent<UILabel>();
        ItemIcon = transform.FindChild("icon").gameObject.GetComponent<UISprite>();
        ItemTex = transform.FindChild("ItemTex").gameObject.GetComponent<UITexture>();
        NeedResNumber = transform.FindChild("NeedGold").gameObject.GetComponent<UILabel>();
        FirstPayTex = transform.FindChild("firstPayTex").gameObject.GetComponent<UISprite>();
    }
    //设置显示的商城数据
    public void SetInfo(StoreData vData) {
        // The three price checks do not exclude each other, so if several costs are positive the
        // last one wins: bean over gold over diamond.
        _data = vData;
        //钻石购买
        if (vData.NeedDiamond > 0)
        {
            ItemIcon.spriteName = "diamond";
            NeedResNumber.text = vData.NeedDiamond.ToString();
        }
        //金钱购买
        if (vData.NeedGold > 0)
        {
            ItemIcon.spriteName = "icon_￥";
            NeedResNumber.text = vData.NeedGold.ToString();
            // Only the gold icon is resized to its sprite's native size; the other icons keep
            // their current size.
            ItemIcon.MakePixelPerfect();
        }
        //金豆购买
        if (vData.NeedBean > 0)
        {
            ItemIcon.spriteName = "caidou";
            NeedResNumber.text = vData.NeedBean.ToString();

        }
        //加载贴图
        Texture tex = ResourceLoadManager.Instance.LoadTexture("Textures/StoreItem/" + vData.ItemTextureName);
        ItemTex.mainTexture = tex;
        // The widget is sized to 110% of the texture, e.g. a 100 by 80 texture gives 110 by 88;
        // the int cast drops fractions.
        ItemTex.width = (int)(tex.width * 1.1f);
        ItemTex.height = (int)(tex.height * 1.1f);
        ItemNumber.text = vData.ItemName;
        RefleshRechargeInfo();
    }

    void OnEnable()
    {
        // OnEnable can run before SetInfo, so RefleshUI skips the recharge check while no data has
        // been set.
        RefleshUI();
    }
    public void RefleshUI()
    {
        if (_data!=null)
        {
            RefleshRechargeInfo();
        }
      
    }
    //检查是否已有首充
    public void RefleshRechargeInfo()
    {
        // The marker is hidden first and shown only when a recharge record exists for this item ID
        // with zero times; an item with no record never shows it.
        FirstPayTex.gameObject.SetActive(false);
        RechargeInfo rechargeinfo;
        // Calling this directly before SetInfo throws, because _data is still null.
        if (Singleton<MainPlayer>.Instance.RechargeInfos.TryGetValue((uint)_data.ItemID, out rechargeinfo))
        {
            if (rechargeinfo.times == 0) FirstPayTex.gameObject.SetActive(true);
        }
    }
}
