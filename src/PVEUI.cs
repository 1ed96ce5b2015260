using UnityEngine;

/// <summary>
/// The practice screen's widgets: the list of the newcomers' practice levels and the way back.
/// </summary>
public class PVEUI
{
    public GameObject _uiRoot;
    public UIScrollView NewbieGuideDiffcultyScrollView;
    public GameObject BackBtn;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/PVEUI");
        NewbieGuideDiffcultyScrollView = _uiRoot.transform.FindChild("NewbieGuideDiffculty").GetComponent<UIScrollView>();
        BackBtn = _uiRoot.transform.FindChild("BackBtn").gameObject;
    }

    public void Uninitialize()
    {
    }
}
