using UnityEngine;

public class FashionUI
{
    public GameObject _uiRoot;
    public UIPanel FashionClothingPanel;
    public UIPanel FashionBuyPanel;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/FashionUI");
        FashionClothingPanel = _uiRoot.transform.FindChild("FashionClothingPanel").GetComponent<UIPanel>();
        FashionBuyPanel = _uiRoot.transform.FindChild("FashionBuyPanel").GetComponent<UIPanel>();
    }

    public void Uninitialize()
    {
    }
}
