/*
 * Drives the store screen. Initialize builds the StoreUI lookups, loads the item prefab, binds the
 * back button and the five category tabs, then fills the tab chosen by _storeType. Each tab's
 * items are instantiated once into that tab's grid and remembered in a per-category list, and
 * clicking an item opens a confirmation box whose callback depends on the price currency. Diamond
 * and bean prices are checked against the player's balance and sent through StoreModule, a
 * real-money price is handed to StoreModule by SendGetOrdersNum, and SendBuyDiamond starts an SDK
 * payment whose result PayCallBack records and forwards.
 */
using UnityEngine;
using System.Collections.Generic;
using fogs.proto.msg;

public class StoreUIControl : UIBase
{
    public StoreUI _ui;
    public GameObject itemObj; //商城Item Prefab

    /// <summary>
    /// Selected category; defaults to Diamond and decides which tab OpenStoreUI fills and toggles
    /// on.
    /// </summary>
    private STOREITEMTYPE _storeType = STOREITEMTYPE.Diamond;
    private StoreData _data;
    /// <summary>
    /// One list per category holds the item objects already created for that tab; a non-empty list
    /// makes OpenStoreUI skip rebuilding it.
    /// </summary>
    public List<GameObject> GolditemObjList = new List<GameObject>();
    public List<GameObject> DiamonditemObjList = new List<GameObject>();
    public List<GameObject> BeanitemObjList = new List<GameObject>();
    public List<GameObject> HPitemObjList = new List<GameObject>();
    public List<GameObject> SkillitemObjList = new List<GameObject>();

    public override void Initialize()
    {
        // The StoreUI wrapper is created once and reused, but its lookups are redone on every
        // Initialize.
        if (_ui == null)
        {
            _ui = new StoreUI();
        }

        _ui.Initialize();

        // InitValue needs _ui's buttons, so it must follow _ui.Initialize; OpenStoreUI then needs
        // the prefab that InitValue loads.
        InitValue();
        OpenStoreUI();
    }
    public STOREITEMTYPE StoreType
    {
        set
        {
            _storeType = value;
        }
        get { return _storeType; }
    }
    //加载Prefab
    public void LoadRes()
    {
        // The prefab is loaded only once; later calls keep the cached reference.
        if (itemObj == null)
        {
            itemObj = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/ItemPrefabs/StoreItem");

        }
    }

    //初始化各字段
    public void InitValue()
    {
        LoadRes();
        // Assigning onClick replaces any earlier handler on that button, so calling InitValue
        // again does not stack duplicate handlers.
        UIEventListener.Get(_ui.BackBtnUIButton.gameObject).onClick = OnBackHallUI;
        UIEventListener.Get(_ui.DiamondTabUIButton.gameObject).onClick = StoreUIByDia;
        UIEventListener.Get(_ui.GoldTabUIButton.gameObject).onClick = StoreUIByGLOD;
        UIEventListener.Get(_ui.SkillBookTabUIButton.gameObject).onClick = StoreUIBySkill;
        UIEventListener.Get(_ui.beanTabUIButton.gameObject).onClick = StoreUIByBean;
        UIEventListener.Get(_ui.HPTabUIButton.gameObject).onClick = StoreUIByHP;
    }

    /// <summary>
    /// Each tab handler only changes the category and reopens; the clicked object is ignored.
    /// </summary>
    public void StoreUIByDia(GameObject go)
    {
        _storeType = STOREITEMTYPE.Diamond;
        OpenStoreUI();
    }

    public void StoreUIByHP(GameObject go)
    {
        _storeType = STOREITEMTYPE.HP;
        OpenStoreUI();
    }

    public void StoreUIByGLOD(GameObject go)
    {
       
        _storeType = STOREITEMTYPE.Gold;
        OpenStoreUI();
    }

    public void StoreUIBySkill(GameObject go)
    {
        _storeType = STOREITEMTYPE.SkillBook;
        OpenStoreUI();
    }

    public void StoreUIByBean(GameObject go)
    {
        _storeType = STOREITEMTYPE.Bean;
        OpenStoreUI();
    }
    //关闭
    public void OnBackHallUI(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("StoreUI");
        //时装界面入口分两种情况
        if (GameObject.Find("FashionBuylistItems"))
        {
            // When a FashionBuylistItems object is active in the scene, the fashion buy panel is
            // drawn one depth above the clothing panel, e.g. clothing at depth 5 puts the buy
            // panel at 6.
            Singleton<UISystem>.Instance.FashionUI._ui.FashionBuyPanel.depth = Singleton<UISystem>.Instance.FashionUI._ui.FashionClothingPanel.depth + 1;
        }
        if (Singleton<UISystem>.Instance.OpeningUI.Contains("EmailUI"))
        {
            Singleton<UISystem>.Instance.CloseGameUI("RoleMessageUI");
        }
        Singleton<UISystem>.Instance.HallUI.DestoryFriendDetail(true);
        Singleton<LoadingModule>.Instance.ShowTransition();
    }
    //打开界面
    public void OpenStoreUI()
    {
        UIGrid grid=null;
        // The scroll view is reset before the early returns too, so switching to an already built
        // tab still starts from its reset position.
        _ui.DraggableUIScrollView.ResetPosition();
        List<GameObject> itemList;
        switch (_storeType)
        {
            case STOREITEMTYPE.Diamond:
                {
                    _ui.DiamondTabUIToggle.value = true;
                    // A tab that already has items only gets its toggle set; its grid is not
                    // rebuilt or refreshed from config.
                    if (DiamonditemObjList.Count > 0)
                        //已存在则不重新生成
                        return;
                    grid = _ui.DiamondUIGridUIGrid;
                    itemList = DiamonditemObjList;
                    break;
                }
            case STOREITEMTYPE.Gold:
                {
                    _ui.GoldTabUIToggle.value = true;
                    if (GolditemObjList.Count > 0)
                        return;
                    grid = _ui.GoldUIGridUIGrid;
                    itemList = GolditemObjList;
                    break;
                }
            case STOREITEMTYPE.HP:
                {
                    _ui.HPTabUIToggle.value = true;
                    if (HPitemObjList.Count > 0)
                        return;
                    grid = _ui.HPUIGridUIGrid;
                    itemList = HPitemObjList;
                    break;
                }
            case STOREITEMTYPE.SkillBook:
                {
                    _ui.SkillBookTabUIToggle.value = true;
                    if (SkillitemObjList.Count > 0)
                        return;
                    grid = _ui.SkillBookUIGridUIGrid;
                    itemList = SkillitemObjList;
                    break;
                }
            case STOREITEMTYPE.Bean:
                {
                    _ui.beanTabUIToggle.value = true;
                    if (BeanitemObjList.Count > 0)
                        return;
                    grid = _ui.beanUIGridUIGrid;
                    itemList = BeanitemObjList;
                    break;
                }
            // Any other value selects the diamond tab and the diamond list.
            default:
                {
                    _ui.DiamondTabUIToggle.value = true;
                    itemList = DiamonditemObjList;
                    break;
                }
        }
  
        //从当前商城列表中读取需要展示的商品显示
        List<StoreData> list = MonoSingleton<Boot>.Instance.StoreConfitData.GetDataByType((int)_storeType);
        if (list == null)
        {
            return;
        }
        if (list.Count <= 0)
        {
            return;
        }
        int count = list.Count;
        for (int i = 0; i < count; i++)
        {
            // Every record gets its own instance parented under the category grid with BuyItem as
            // its click handler; e.g. four records add four objects to both the grid and the list.
            GameObject item = CommonFunction.InstantiateObject(itemObj, grid.transform);
            item.GetComponent<StoreItem>().SetInfo(list[i]);
            itemList.Add(item);
            UIEventListener.Get(item).onClick = BuyItem;
        }
        // Repositioning is requested after all children exist, and the scroll view is reset again
        // so its bounds match the new content.
        grid.repositionNow = true;
        _ui.DraggableUIScrollView.ResetPosition();
        
    }

    public void BuyItem(GameObject go)
    {
        StoreItem storeItem = go.GetComponent<StoreItem>();
     
        //判断月卡是否可购买
        if (storeItem.data.ItemID == 7)
        {
            // Item ID 7 is handled as the month card: when the player holds one, the remaining
            // seconds become whole days by integer division, e.g. 250000 seconds give 2 days and
            // the purchase goes on, while 3 or more days stops it with a hint.
            if (Singleton<MainPlayer>.Instance.myMonthCard.possess == 1)
            {
                int remainDay = (int)(CommonFunction.GetLfetTime(Singleton<MainPlayer>.Instance.myMonthCard.deadline) / 86400L);
                if (remainDay >= 3) //持有月卡 且有效期内剩余天数大于2天 不能购买
                {
                    MonoSingleton<HintManager>.Instance.AddHintStr("Đang hưởng ưu đãi thẻ, chưa cần mua lại");
                    return;
                }
            }
        }


        // Default prompt text; the switch below picks the box title from the item's own type, not
        // from the selected tab.
        string temPriceValueStr = string.Format("Mua {0}?",storeItem.data.ItemName);
        string sptype = string.Empty;
        switch ((STOREITEMTYPE)storeItem.data.ItemType)
        {
            case STOREITEMTYPE.HP:
                sptype = "Mua TL";
                break;
            case STOREITEMTYPE.Gold:
                sptype = "Mua Vàng";
                break;
            case STOREITEMTYPE.Diamond:
                sptype = "Mua Ngọc";
                break;
            case STOREITEMTYPE.SkillBook:
                sptype = "Mua Sách";
                break;
            case STOREITEMTYPE.Bean:
                sptype = "Đổi Đậu";
                break;
        }
        // Currencies are tested in the order gold, diamond, bean and only the first positive price
        // opens a box; an item with no positive price does nothing.
        if (storeItem.data.NeedGold > 0)
        {
    
            // For the month card the prompt and title are replaced with fixed texts.
            if (storeItem.data.ItemID == 7)
            {
                 temPriceValueStr = "Trong 30 ngày, mỗi ngày nhận thêm 120 Ngọc";
                sptype = "Mua thẻ Tháng";
            }
            
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            // The clicked item object is passed to the box and handed back to the callback, which
            // reads the StoreData from it.
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo(temPriceValueStr, sptype, "Mua",
                SendGetOrdersNum, MsgBoxDisType.TEXT, MessageBoxType.Rmb, storeItem.data.NeedGold.ToString(), go, true);
        }
        else if (storeItem.data.NeedDiamond > 0)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo(temPriceValueStr, sptype, "Mua", SendBuyItem, MsgBoxDisType.TEXT, MessageBoxType.Gem, storeItem.data.NeedDiamond.ToString(), go, true);
        }
        else if (storeItem.data.NeedBean > 0)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo(temPriceValueStr, sptype, "Mua", SendBuyItemByBean, MsgBoxDisType.TEXT, MessageBoxType.Bean, storeItem.data.NeedBean.ToString(), go, true);
        }
    }

    public void SendGetOrdersNum(GameObject go)
    {
        StoreItem storeitem = go.GetComponent<StoreItem>();
        // Remembers the item so storeData can return it later; it stays null until a real-money
        // purchase is confirmed.
        _data = storeitem.data;
        Singleton<StoreModule>.Instance.SendByDiamond(storeitem.data.ItemID);
    }

    //发送购买钻石请求
    public void SendBuyDiamond(int id,string ordersNum)
    {
        // The ID is resolved through config; PT carries the order number, the item ID as text and
        // the item name for the SDK.
        StoreData data = MonoSingleton<Boot>.Instance.StoreConfitData.GetStoreDataByID(id);
       
        object[] PT = new object[] { 1, ordersNum, data.ItemID.ToString(), data.ItemName, 1};
        // The callback is set before startPay so the payment result is routed to PayCallBack.
        MonoSingleton<ScheduleSDKManager>.Instance.mSDKManager.mPayCallBack = new SDKBase.SDKCallBack(PayCallBack);
        MonoSingleton<ScheduleSDKManager>.Instance.mSDKManager.startPay(PT);
    }

    //购买物品 如装备，时装
    public void SendBuyItem(GameObject go)
    {
        StoreItem storeitem = go.GetComponent<StoreItem>();
        fogs.proto.msg.OtherBuyRequest request = new OtherBuyRequest();
        // The diamond balance is checked locally before sending; a shortfall shows a hint and
        // sends nothing.
        if (storeitem.data.NeedDiamond > Singleton<MainPlayer>.Instance.DiamondNumber)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Thiếu Ngọc!");
            return;
        }   
        request.id = (uint)storeitem.data.ItemID;
        Singleton<StoreModule>.Instance.SendBuyItem(request);
    }
    //购买物品 如 招财符 招魂符
    public void SendBuyItemByBean(GameObject go)
    {
        StoreItem storeitem = go.GetComponent<StoreItem>();
        fogs.proto.msg.OtherBuyRequest request = new OtherBuyRequest();
        // Bean prices are compared with ChipsNumber, the balance this screen uses for beans.
        if (storeitem.data.NeedBean > Singleton<MainPlayer>.Instance.ChipsNumber)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Thiếu Đậu");
            return;
        }   
        request.id = (uint)storeitem.data.ItemID;
        Singleton<StoreModule>.Instance.SendBuyItem(request);
         
    }

    // 从大厅界面直接进入商城 详细界面
    public void OpenStoreUIOfType(STOREITEMTYPE type)
    {
        // Only the category is stored; it takes effect when OpenStoreUI next runs, for example
        // from Initialize.
        _storeType = type;
    }
    public StoreData storeData
    {
        get
        {
           return _data;
        }
    }

    public void PayCallBack(string str)
    {
        // The result is split on '/': the first part is the store item ID and the second the order
        // number, e.g. "12/A1" saves order A1 for item 12; int.Parse throws if the first part is
        // not a number.
        string[] temp_str = str.Split('/');
        Singleton<StoreModule>.Instance.SavePlayerOrdersNum(temp_str[1]);

        StoreData sdata = MonoSingleton<Boot>.Instance.StoreConfitData.GetStoreDataByID(int.Parse(temp_str[0]));
        if (sdata.ItemID == 7)
        {
            //月卡
            MonthCardInfomation mci;
            mci = new MonthCardInfomation();
            mci.possess = 1;
            // The local month card record is set to expire ten days after Boot.mTime, counted in
            // seconds.
            mci.deadline = Boot.mTime + 86400L * 10;
            Singleton<MainPlayer>.Instance.UpdateMonthCardInfo(mci);
        }
        else
        {
            //设置充值状态
            Dictionary<uint, RechargeInfo> tempinfo = Singleton<MainPlayer>.Instance.RechargeInfos;
            RechargeInfo rinfo;
            // A first recharge moves the record's times from 0 to 1; an item without a record is
            // left alone.
            if (tempinfo.TryGetValue((uint)sdata.ItemID,out rinfo))
            {
                if (rinfo.times == 0)
                {
                    rinfo.times = 1;
                }
            }

            // Every built diamond item is refreshed so its first-pay marker follows the updated
            // records.
            for (int i = 0; i < DiamonditemObjList.Count; i++)
            {
                StoreItem temStoreItem = DiamonditemObjList[i].GetComponent<StoreItem>();
                temStoreItem.RefleshUI();
            }
        }
        // The order number is forwarded both for the month card and for other items.
        SendBuyCallBack(temp_str[1]);
    }

    public void  SendBuyCallBack(string num)
    {
        Singleton<StoreModule>.Instance.SendAddDiamond(num);
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
        
    }

    /// <summary>
    /// Clearing the per-category lists lets OpenStoreUI build each tab again on the next
    /// Initialize.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        GolditemObjList.Clear();
        DiamonditemObjList.Clear();
        BeanitemObjList.Clear();
        HPitemObjList.Clear();
        SkillitemObjList.Clear();
    }
    private void RequestProductData()
    {
    }
    private void VerifyLastPurchase()
    {
    }

    /// <summary>
    /// 关闭等待界面并显示提示
    /// </summary>
    private void CloseWaitUI(string str)
    {
        Singleton<UISystem>.Instance.CloseGameUI("WaitUI");
        MonoSingleton<HintManager>.Instance.AddHintStr(str);
    }
}
