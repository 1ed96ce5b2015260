/*
 * Holds the logo screen's widgets: a progress slider, a tip label and the enter box. Initialize
 * finds them under the LogoUI node and hides the tip, which LogoUIControl shows once its countdown
 * ends.
 */
using UnityEngine;

public class LogoUI
{
    public GameObject _uiRoot;
    public UISlider LoadProgress;
    public UILabel Tips;
    public GameObject Star;
    public GameObject Texture_enter;
    public static string UIName
    {
        get
        {
            return typeof(LogoUI).Name;
        }
    }

    //初始化ui界面元素
    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/LogoUI");
        LoadProgress = _uiRoot.transform.FindChild("LoadProgress").GetComponent<UISlider>();
        Tips = _uiRoot.transform.FindChild("Label").GetComponent<UILabel>();
        Texture_enter = _uiRoot.transform.FindChild("EnterBox").gameObject;
        Tips.gameObject.SetActive(false);
    }

    public void Uninitialize()
    {

    }

}
