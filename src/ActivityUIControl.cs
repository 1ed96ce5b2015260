using UnityEngine;

/// <summary>
/// The activity screen: the notices and events of Notice_Events, one entry each; a tap opens its
/// details, whose close button goes back to the list and whose enter button opens the screen the
/// entry names. The mail view's close button closes the screen.
/// </summary>
public class ActivityUIControl : UIBase
{
    public ActivityUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new ActivityUI();
        }
        _ui.Initialize();
        _ui.EventDetails.SetActive(false);
        UIEventListener.Get(_ui.CloseEventButton.gameObject).onClick = go => _ui.EventDetails.SetActive(false);
        UIEventListener.Get(_ui.ReceiveCloseButton.gameObject).onClick = OnClose;
        UpLoadNoticeFileManager notices = MonoSingleton<UpLoadNoticeFileManager>.Instance;
        GameObject itemObj = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/ItemPrefabs/ActivityItem");
        foreach (int id in notices.ClintFileIDList)
        {
            UpdateNoticeFileData data = notices.GetFileData(id);
            GameObject item = CommonFunction.InstantiateObject(itemObj, _ui.LatestActivityUIGrid.transform);
            item.name = id.ToString();
            item.transform.FindChild("Tittle").GetComponent<UILabel>().text = data.Tittle;
            UIEventListener.Get(item).onClick = go => ShowEvent(data);
        }
        _ui.LatestActivityUIGrid.Reposition();
    }

    public void ShowEvent(UpdateNoticeFileData data)
    {
        _ui.EventDetails.SetActive(true);
        _ui.EventTittle.text = data.Tittle;
        _ui.ContentDesc.text = data.Description;
        _ui.ContentTex.mainTexture = null;
        MonoSingleton<UpLoadNoticeFileManager>.Instance.LoadNoticeOrEventsTex(data.TextureName, tex => _ui.ContentTex.mainTexture = tex);
        _ui.ContentEnterBtn.gameObject.SetActive(!string.IsNullOrEmpty(data.UIName));
        UIEventListener.Get(_ui.ContentEnterBtn.gameObject).onClick = go => Singleton<UISystem>.Instance.ShowGameUI(data.UIName);
    }

    public void OnClose(GameObject go)
    {
        Singleton<UISystem>.Instance.CloseGameUI("ActivityUI");
    }
}
