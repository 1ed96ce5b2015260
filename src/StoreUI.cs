/*
 * Locates the store screen under the UI camera's panel and caches its scroll area, the five
 * per-category grids, the back button and the five category tabs into public fields. Initialize
 * must run first. StoreUIControl then reads these fields to bind click handlers, set tab toggles
 * and fill grids, and SetVisible shows or hides the whole screen by activating its root.
 */
using UnityEngine;

public class StoreUI {
    public static string UIName = "StoreUI";
    public GameObject _uiRoot;

    // 组件队列
    public UIPanel StoreUIUIPanel;
    public UIPanel DraggableUIPanel;
    public UIScrollView DraggableUIScrollView;
    public UIGrid beanUIGridUIGrid;
    public UIGrid DiamondUIGridUIGrid;
    public UIGrid GoldUIGridUIGrid;
    public UIGrid HPUIGridUIGrid;
    public UIGrid SkillBookUIGridUIGrid;
    public UIButton BackBtnUIButton;
    public UIDragScrollView DragPanelContentsUIDragScrollView;
    public UIButton DiamondTabUIButton;
    public UIToggle DiamondTabUIToggle;
    public UIButton GoldTabUIButton;
    public UIToggle GoldTabUIToggle;
    public UIButton SkillBookTabUIButton;
    public UIToggle SkillBookTabUIToggle;
    public UIButton HPTabUIButton;
    public UIPlaySound HPTabUIPlaySound;
    public UIToggle HPTabUIToggle;
    public UIToggleChangeFontSize HPTabUIToggleChangeFontSize;
    public UIButton beanTabUIButton;
    public UIToggle beanTabUIToggle;
    public UIToggleChangeFontSize beanTabUIToggleChangeFontSize;


    public void Initialize()
    {
        // GameObject.Find only returns active objects, so the StoreUI root must be active when
        // this runs; a null result makes every following lookup throw.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/StoreUI");
        StoreUIUIPanel = _uiRoot.GetComponent<UIPanel>();
        // Draggable carries both the clipping panel and the scroll view, and all five category
        // grids are its children, so every category scrolls in the same view.
        DraggableUIPanel = _uiRoot.transform.FindChild("Draggable").gameObject.GetComponent<UIPanel>();
        DraggableUIScrollView = _uiRoot.transform.FindChild("Draggable").gameObject.GetComponent<UIScrollView>();
        beanUIGridUIGrid = _uiRoot.transform.FindChild("Draggable/beanUIGrid").gameObject.GetComponent<UIGrid>();
        DiamondUIGridUIGrid = _uiRoot.transform.FindChild("Draggable/DiamondUIGrid").gameObject.GetComponent<UIGrid>();
        GoldUIGridUIGrid = _uiRoot.transform.FindChild("Draggable/GoldUIGrid").gameObject.GetComponent<UIGrid>();
        HPUIGridUIGrid = _uiRoot.transform.FindChild("Draggable/HPUIGrid").gameObject.GetComponent<UIGrid>();
        SkillBookUIGridUIGrid = _uiRoot.transform.FindChild("Draggable/SkillBookUIGrid").gameObject.GetComponent<UIGrid>();
        BackBtnUIButton = _uiRoot.transform.FindChild("BackBtn").gameObject.GetComponent<UIButton>();
        DragPanelContentsUIDragScrollView = _uiRoot.transform.FindChild("DragPanelContents").gameObject.GetComponent<UIDragScrollView>();
        // Each tab gives several components from one object: the button receives clicks, and the
        // toggle holds the selected state that OpenStoreUI sets from code.
        DiamondTabUIButton = _uiRoot.transform.FindChild("Tabs/DiamondTab").gameObject.GetComponent<UIButton>();
        DiamondTabUIToggle = _uiRoot.transform.FindChild("Tabs/DiamondTab").gameObject.GetComponent<UIToggle>();
        GoldTabUIButton = _uiRoot.transform.FindChild("Tabs/GoldTab").gameObject.GetComponent<UIButton>();
        GoldTabUIToggle = _uiRoot.transform.FindChild("Tabs/GoldTab").gameObject.GetComponent<UIToggle>();
        SkillBookTabUIButton = _uiRoot.transform.FindChild("Tabs/SkillBookTab").gameObject.GetComponent<UIButton>();
        SkillBookTabUIToggle = _uiRoot.transform.FindChild("Tabs/SkillBookTab").gameObject.GetComponent<UIToggle>();
        HPTabUIButton = _uiRoot.transform.FindChild("Tabs/HPTab").gameObject.GetComponent<UIButton>();
        // Only the HP and bean tabs have a UIToggleChangeFontSize fetched, and only the HP tab a
        // UIPlaySound; the other tabs are read for button and toggle alone.
        HPTabUIPlaySound = _uiRoot.transform.FindChild("Tabs/HPTab").gameObject.GetComponent<UIPlaySound>();
        HPTabUIToggle = _uiRoot.transform.FindChild("Tabs/HPTab").gameObject.GetComponent<UIToggle>();
        HPTabUIToggleChangeFontSize = _uiRoot.transform.FindChild("Tabs/HPTab").gameObject.GetComponent<UIToggleChangeFontSize>();
        beanTabUIButton = _uiRoot.transform.FindChild("Tabs/beanTab").gameObject.GetComponent<UIButton>();
        beanTabUIToggle = _uiRoot.transform.FindChild("Tabs/beanTab").gameObject.GetComponent<UIToggle>();
        beanTabUIToggleChangeFontSize = _uiRoot.transform.FindChild("Tabs/beanTab").gameObject.GetComponent<UIToggleChangeFontSize>();
    }
    public void Uninitialize()
    {
    }
    // 设置是否可见
    public void SetVisible(bool isVisible)
    {
        // Deactivating the root also disables every cached widget beneath it, while the cached
        // references stay usable for the next show.
        _uiRoot.SetActive(isVisible);
    }
}
