using UnityEngine;

/// <summary>
/// The practice screen's widgets: the tab of the newcomers' practice levels, their list and the
/// way back.
/// </summary>
public class PVEUI
{
    public GameObject _uiRoot;
    public GameObject NewbieGuideBtn;
    public UIScrollView NewbieGuideDiffcultyScrollView;
    public GameObject NewbieGuideGrid;
    public GameObject BackBtn;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/PVEUI");
        NewbieGuideBtn = _uiRoot.transform.FindChild("NewbieGuideBtn").gameObject;
        NewbieGuideDiffcultyScrollView = _uiRoot.transform.FindChild("NewbieGuideDiffculty").GetComponent<UIScrollView>();
        NewbieGuideDiffcultyScrollView.gameObject.SetActive(false);
        NewbieGuideGrid = _uiRoot.transform.FindChild("NewbieGuideDiffculty/Grid").gameObject;
        BackBtn = _uiRoot.transform.FindChild("BackBtn").gameObject;
    }

    public void Uninitialize()
    {
    }
}
