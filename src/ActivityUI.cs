/*
 * Looks up the activity screen's root object and caches its mail, latest-activity and event-detail
 * widgets into public fields for other code to read. Initialize must run before any field is used,
 * since every field stays null until then.
 */
using UnityEngine;

public class ActivityUI{
    public GameObject _uiRoot;

    //接收的邮件ui
    public GameObject TaskAndMail;

    public UIButton ReceiveCloseButton;

    //最新活动ui
    public UIGrid LatestActivityUIGrid;
    public UIScrollView LatestActivityPageUIScrollView;

    //活动详情
    public GameObject EventDetails;
    public UIPanel EventDetailsPanel;
    public UILabel EventTittle;
    public UIButton CloseEventButton;
    public UIPanel ContentPanel;
    public UIButton ContentEnterBtn;
    public UILabel ContentDesc;
    public UITexture ContentTex;

    public void Initialize()
    {
        // GameObject.Find only returns active objects, so the ActivityUI root must be active here;
        // otherwise _uiRoot is null and every lookup below throws.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/ActivityUI");

        // Child paths are relative to _uiRoot; a path that does not match the hierarchy makes
        // FindChild return null and the chained call throw.
        TaskAndMail = _uiRoot.transform.FindChild("TaskAndMail").gameObject;

        EventDetails = _uiRoot.transform.FindChild("TaskAndMail/EventDetails").gameObject;
        // EventDetails and EventDetailsPanel come from the same child object, so hiding
        // EventDetails also hides this panel.
        EventDetailsPanel = _uiRoot.transform.FindChild("TaskAndMail/EventDetails").gameObject.GetComponent<UIPanel>();
        EventTittle = _uiRoot.transform.FindChild("TaskAndMail/EventDetails/Tittle").gameObject.GetComponent<UILabel>();
        CloseEventButton = _uiRoot.transform.FindChild("TaskAndMail/EventDetails/CloseEventButton").gameObject.GetComponent<UIButton>();
        ContentPanel = _uiRoot.transform.FindChild("TaskAndMail/EventDetails/Content").gameObject.GetComponent<UIPanel>();
        ContentEnterBtn = _uiRoot.transform.FindChild("TaskAndMail/EventDetails/EnterBtn").gameObject.GetComponent<UIButton>();
        ContentDesc = _uiRoot.transform.FindChild("TaskAndMail/EventDetails/Content/Desc").gameObject.GetComponent<UILabel>();
        ContentTex = _uiRoot.transform.FindChild("TaskAndMail/EventDetails/Content/Texture").gameObject.GetComponent<UITexture>();

        ReceiveCloseButton = _uiRoot.transform.FindChild("TaskAndMail/MyEmail/CloseButton").GetComponent<UIButton>();

        //最新活动
        LatestActivityUIGrid = _uiRoot.transform.FindChild("TaskAndMail/Items/LatestActivityPage/UIGrid").gameObject.GetComponent<UIGrid>();
        // The scroll view sits on the parent of LatestActivityUIGrid, so the grid's entries scroll
        // inside this page.
        LatestActivityPageUIScrollView = _uiRoot.transform.FindChild("TaskAndMail/Items/LatestActivityPage").gameObject.GetComponent<UIScrollView>();
    }





}
