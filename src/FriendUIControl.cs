using System.Collections.Generic;
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// The friends screen: the player's friends or the players to add, one list at a time, and the
/// way back.
/// </summary>
public class FriendUIControl : UIBase
{
    public FriendUI _ui;
    /// <summary>
    /// The players the plat server offered last, and the gender the add list puts first (0 girls).
    /// </summary>
    public List<BaseInfo> Offered = new List<BaseInfo>();
    public uint SexFirst;

    /// <summary>
    /// An entry's head, which its photo reaches once loaded; a player without one shows the
    /// default picture of the gender.
    /// </summary>
    private class FriendHead
    {
        public UITexture Head;
        public uint Gender;

        public void SetPhoto(Texture2D tex)
        {
            if (tex == null)
            {
                tex = MonoSingleton<UpLoadFileManager>.Instance.DefaultPhoto(Gender);
            }
            Head.mainTexture = tex;
        }
    }

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new FriendUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui._btnRetuen.gameObject).onClick = OnReturn;
        UIEventListener.Get(_ui.MyFriend.gameObject).onClick = ShowMyFriend;
        UIEventListener.Get(_ui.AddFriend.gameObject).onClick = ShowAddFriend;
        // The friend guide turns to the add list by setting its tab's toggle.
        EventDelegate.Add(_ui.showAddFriend.onChange, OnAddFriendTab);
        UIEventListener.Get(_ui.Friendnearby.gameObject).onClick = ShowNearby;
        UIEventListener.Get(_ui.search.gameObject).onClick = Search;
        UIEventListener.Get(_ui.refresh.gameObject).onClick = Refresh;
        UIEventListener.Get(_ui.sortBySex.gameObject).onClick = ChangeSex;
        ShowMyFriend(_ui.MyFriend.gameObject);
        // The add list is filled before the player, or the friend guide, turns to it.
        Refresh(_ui.refresh.gameObject);
    }

    public void OnAddFriendTab()
    {
        if (_ui.showAddFriend.value)
        {
            ShowAddFriend(_ui.AddFriend.gameObject);
        }
    }

    public void ShowMyFriend(GameObject go)
    {
        _ui.MyFriendItems.SetActive(true);
        _ui.AddFriendItems.SetActive(false);
        FillList(_ui.myFriendUIGrid, Singleton<MainPlayer>.Instance.MyFriends, false);
    }

    public void ShowAddFriend(GameObject go)
    {
        _ui.MyFriendItems.SetActive(false);
        _ui.AddFriendItems.SetActive(true);
    }

    public void ShowNearby(GameObject go)
    {
        ShowAddFriend(go);
        Singleton<FriendModule>.Instance.SearchFriendQuest(string.Empty, 1);
    }

    public void Search(GameObject go)
    {
        ShowAddFriend(go);
        Singleton<FriendModule>.Instance.SearchFriendQuest(_ui.input.value, 0);
    }

    public void Refresh(GameObject go)
    {
        Singleton<FriendModule>.Instance.SearchFriendQuest(string.Empty, 0);
    }

    public void ChangeSex(GameObject go)
    {
        SexFirst = 1 - SexFirst;
        ShowOffered(Offered);
    }

    /// <summary>
    /// The offered players, those of the gender SexFirst names first, each with its add button.
    /// </summary>
    public void ShowOffered(List<BaseInfo> players)
    {
        Offered = players;
        _ui.sortBySexSprite.spriteName = SexSprite(SexFirst);
        List<BaseInfo> sorted = new List<BaseInfo>();
        foreach (BaseInfo player in players)
        {
            if (player.gender == SexFirst)
            {
                sorted.Add(player);
            }
        }
        foreach (BaseInfo player in players)
        {
            if (player.gender != SexFirst)
            {
                sorted.Add(player);
            }
        }
        FillList(_ui.addFriendUIGrid, sorted, true);
    }

    private void FillList(UIGrid grid, List<BaseInfo> players, bool addable)
    {
        CommonFunction.DestroyChildren(grid.transform);
        GameObject itemObj = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/ItemPrefabs/FriendItem");
        foreach (BaseInfo player in players)
        {
            GameObject item = CommonFunction.InstantiateObject(itemObj, grid.transform);
            item.name = player.accid.ToString();
            item.transform.FindChild("Name").GetComponent<UILabel>().text = player.charname;
            item.transform.FindChild("Sex").GetComponent<UISprite>().spriteName = SexSprite(player.gender);
            FriendHead head = new FriendHead();
            head.Head = item.transform.FindChild("Head").GetComponent<UITexture>();
            head.Gender = player.gender;
            MonoSingleton<UpLoadFileManager>.Instance.LoadPhoto(item.name, head.SetPhoto, player.icon);
            GameObject addBtn = item.transform.FindChild("AddBtn").gameObject;
            addBtn.SetActive(addable);
            UIEventListener.Get(addBtn).onClick = OnClickAdd;
        }
        grid.Reposition();
    }

    /// <summary>
    /// An add button's entry is named after the player's account.
    /// </summary>
    public void OnClickAdd(GameObject go)
    {
        Singleton<FriendModule>.Instance.AddPlattFriendQuest(uint.Parse(go.transform.parent.name), 0ul);
    }

    private static string SexSprite(uint gender)
    {
        return gender == 0 ? "iconGirl" : "iconBoy";
    }

    public void OnReturn(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI(FriendUI.UIName);
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
