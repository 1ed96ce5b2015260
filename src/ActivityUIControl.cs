using UnityEngine;

/// <summary>
/// The activity screen: the notices and events of Notice_Events, one entry each; a tap opens its
/// details, whose close button goes back to the list and whose enter button opens the screen the
/// entry names. The mail view's close button closes the screen.
/// </summary>
public class ActivityUIControl : UIBase
{
    public ActivityUI _ui;
    private string _eventUIName;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new ActivityUI();
        }
        _ui.Initialize();
        _ui.EventDetails.SetActive(false);
        UIEventListener.Get(_ui.CloseEventButton.gameObject).onClick = OnCloseEvent;
        UIEventListener.Get(_ui.ContentEnterBtn.gameObject).onClick = OnEnterEvent;
        UIEventListener.Get(_ui.ReceiveCloseButton.gameObject).onClick = OnClose;
        UpLoadNoticeFileManager notices = MonoSingleton<UpLoadNoticeFileManager>.Instance;
        GameObject itemObj = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/ItemPrefabs/ActivityItem");
        foreach (int id in notices.ClintFileIDList)
        {
            UpdateNoticeFileData data = notices.GetFileData(id);
            GameObject item = CommonFunction.InstantiateObject(itemObj, _ui.LatestActivityUIGrid.transform);
            item.name = id.ToString();
            item.transform.FindChild("Tittle").GetComponent<UILabel>().text = data.Tittle;
            UIEventListener.Get(item).onClick = OnClickItem;
        }
        _ui.LatestActivityUIGrid.Reposition();
    }

    /// <summary>
    /// An entry is named after its notice's id.
    /// </summary>
    public void OnClickItem(GameObject go)
    {
        ShowEvent(MonoSingleton<UpLoadNoticeFileManager>.Instance.GetFileData(int.Parse(go.name)));
    }

    public void ShowEvent(UpdateNoticeFileData data)
    {
        _ui.EventDetails.SetActive(true);
        _ui.EventTittle.text = data.Tittle;
        _ui.ContentDesc.text = data.Description;
        _ui.ContentTex.mainTexture = null;
        MonoSingleton<UpLoadNoticeFileManager>.Instance.LoadNoticeOrEventsTex(data.TextureName, SetContentTex);
        _ui.ContentEnterBtn.gameObject.SetActive(!string.IsNullOrEmpty(data.UIName));
        _eventUIName = data.UIName;
    }

    public void SetContentTex(Texture2D tex)
    {
        _ui.ContentTex.mainTexture = tex;
    }

    public void OnCloseEvent(GameObject go)
    {
        _ui.EventDetails.SetActive(false);
    }

    /// <summary>
    /// Opens the screen the entry shown last names.
    /// </summary>
    public void OnEnterEvent(GameObject go)
    {
        Singleton<UISystem>.Instance.ShowGameUI(_eventUIName);
    }

    public void OnClose(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("ActivityUI");
    }
}
