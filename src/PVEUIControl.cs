using Assets.Script.Common.StateMachine;
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// The practice screen, opened from the hall: its tab lists the practice levels of LevelGuideConfig.
/// </summary>
public class PVEUIControl : UIBase
{
    public PVEUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new PVEUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui.BackBtn).onClick = BackToHall;
        UIEventListener.Get(_ui.NewbieGuideBtn).onClick = ShowNewbieGuide;
        GameObject itemObj = ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/ItemPrefabs/PVELevelItem");
        foreach (fogs.proto.config.LevelGuideConfig level in MonoSingleton<Boot>.Instance.LevelGuideConfigData.Levels)
        {
            GameObject item = CommonFunction.InstantiateObject(itemObj, _ui.NewbieGuideGrid.transform);
            item.name = level.id.ToString();
            item.transform.FindChild("Name").GetComponent<UILabel>().text = level.name;
            item.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = level.icon;
            UIEventListener.Get(item).onClick = StartLevel;
        }
    }

    public void ShowNewbieGuide(GameObject go)
    {
        Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_PVE, "PveNewguidShade");
        _ui.NewbieGuideDiffcultyScrollView.gameObject.SetActive(true);
    }

    /// <summary>
    /// A practice level is played as the guided match: the server's answer to the guided match's
    /// step makes the match entered next the guided one.
    /// </summary>
    public void StartLevel(GameObject go)
    {
        Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_PVE, "NewguidPveOneShade");
        NewGuideNetWork guide = Singleton<LoadingModule>.Instance.NewGuidenetWork;
        guide.SendLevelGuideRequest(guide.ClientGuideStep);
        // Practice is played alone, at the first difficulty.
        Singleton<ChooseGameTypeModule>.Instance.EnterStandAloneGame(1);
    }

    public void BackToHall(GameObject go)
    {
        MonoSingleton<Boot>.Instance.StateMachine.ChangeState(HallState.StateName);
    }

    public override void Uninitialize()
    {
        _ui.Uninitialize();
    }
}
