/*
 * Finds the task screen's view under the UI panel and hides its reward page each time the screen
 * opens.
 */
using UnityEngine;

public class TaskUI
{
    public GameObject _uiRoot;
    public GameObject GetRewardsPageUI;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/TaskUI");
        GetRewardsPageUI = _uiRoot.transform.FindChild("GetRewardsPageUI").gameObject;
        GetRewardsPageUI.SetActive(false);
    }

    public void Uninitialize()
    {
    }
}
