/*
 * Looks up the friend panel's NGUI widgets under a fixed scene path and caches them in public
 * fields for other code to wire up. Initialize must run before any field is read, because every
 * field starts null and is filled only there. Each lookup chains FindChild and GetComponent with
 * no checks, so a renamed or missing child throws during Initialize.
 */
using UnityEngine;

public class FriendUI
{
    public GameObject _uiRoot;
    public GameObject MyFriendItems;
    public GameObject AddFriendItems;
    public UIButton _btnRetuen;

    #region Main Panel
    public UIToggle showAddFriend;
    public UIToggle showMyFriend;
    public UIButton AddFriend;
    public UIButton MyFriend;
    public UIButton Friendnearby;
    public UIToggle MyFriendToggle;
    public GameObject addFriend;
    public GameObject myFriend;
    public UIGrid addFriendUIGrid;
    public UIGrid myFriendUIGrid;
    public UIScrollView MyFriendDrag;
    public UIScrollView AddFriendDrag;

    //add friend
    public UIInput input;
    public UIButton sortBySex;
    public UIButton search;
    public UIButton refresh;
    public UISprite sortBySexSprite;
    #endregion

    /// <summary>
    /// Yields the class name, "FriendUI", read from the type so it follows a rename of the class.
    /// </summary>
    public static string UIName
    {
        get
        {
            return typeof(FriendUI).Name;
        }
    }


    public void Initialize()
    {

        // GameObject.Find returns only active objects, so the panel root must be active when this
        // runs or the next line throws.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/FriendUI");
        _btnRetuen = _uiRoot.transform.FindChild("FriendUI/Back").GetComponent<UIButton>();
        showAddFriend = _uiRoot.transform.FindChild("FriendUI/Toggle/AddFriend").GetComponent<UIToggle>();
        showMyFriend = _uiRoot.transform.FindChild("FriendUI/Toggle/MyFriend").GetComponent<UIToggle>();
        // AddFriend and showAddFriend come from the same child, as do MyFriend and showMyFriend;
        // MyFriendToggle below reads the same UIToggle as showMyFriend.
        AddFriend = _uiRoot.transform.FindChild("FriendUI/Toggle/AddFriend").GetComponent<UIButton>();
        MyFriend = _uiRoot.transform.FindChild("FriendUI/Toggle/MyFriend").GetComponent<UIButton>();
        Friendnearby = _uiRoot.transform.FindChild("FriendUI/Toggle/FriendNearby").GetComponent<UIButton>();
        MyFriendToggle = MyFriend.gameObject.GetComponent<UIToggle>();
        
        sortBySex = _uiRoot.transform.FindChild("FriendUI/Button/ChangeSex").GetComponent<UIButton>();
        input = _uiRoot.transform.FindChild("FriendUI/Search/Input").GetComponent<UIInput>();
        search = _uiRoot.transform.FindChild("FriendUI/Search/search").GetComponent<UIButton>();
        refresh = _uiRoot.transform.FindChild("FriendUI/Button/Refresh").GetComponent<UIButton>();
        sortBySexSprite = sortBySex.transform.FindChild("sex").GetComponent<UISprite>();

        MyFriendItems = _uiRoot.transform.FindChild("FriendUI/Items/FriendItem").gameObject;
        AddFriendItems = _uiRoot.transform.FindChild("FriendUI/Items/AddFriendItem").gameObject;


        // The grids that hold list entries sit on each list's Stretch/Girl child, while the scroll
        // views sit on the item roots themselves.
        addFriend = AddFriendItems.transform.FindChild("Stretch/Girl").gameObject;
        myFriend = MyFriendItems.transform.FindChild("Stretch/Girl").gameObject;

        MyFriendDrag = MyFriendItems.GetComponent<UIScrollView>();
        AddFriendDrag = AddFriendItems.GetComponent<UIScrollView>();
        addFriendUIGrid = addFriend.GetComponent<UIGrid>();
        myFriendUIGrid = myFriend.GetComponent<UIGrid>();
    }

    public void Uninitialize()
    {
    }
}
