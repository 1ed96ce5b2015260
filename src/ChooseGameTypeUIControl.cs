using Assets.Script.Common.StateMachine;
using fogs.proto.msg;
using UnityEngine;

/// <summary>
/// Choosing the game type in the hall.
/// </summary>
public class ChooseGameTypeUIControl : UIBase
{
    public ChooseGameTypeUI _ui;
    /// <summary>
    /// Whether the new-player tips of this screen are still to be shown.
    /// </summary>
    public bool IsNewguidtips = true;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new ChooseGameTypeUI();
        }
        _ui.Initialize();
        UIEventListener.Get(_ui.PVPBtn).onClick = ShowGameDiffculty;
        UIEventListener.Get(_ui.SingleBtn).onClick = ShowSingleGameType;
        UIEventListener.Get(_ui.BackBtn).onClick = BackToHall;
        for (int i = 0; i < ChooseGameTypeUI.DiffcultyCount; i++)
        {
            uint difficulty = (uint)(i + 1);
            UIEventListener.Get(_ui.DiffcultyBtns[i]).onClick = go => Singleton<ChooseGameTypeModule>.Instance.EnterRoom(difficulty);
            UIEventListener.Get(_ui.SingleBtns[i]).onClick = go =>
            {
                Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_SINGLE_GAME, ui => ui.AingleChuji);
                Singleton<ChooseGameTypeModule>.Instance.EnterStandAloneGame(difficulty);
            };
        }
        RestUI();
    }

    /// <summary>
    /// Back to the two kinds of match, with neither list of difficulties open.
    /// </summary>
    public void RestUI()
    {
        _ui.GameDiffculty.SetActive(false);
        _ui.SingleGameType.SetActive(false);
    }

    public void ShowGameDiffculty(GameObject go)
    {
        _ui.SingleGameType.SetActive(false);
        _ui.GameDiffculty.SetActive(true);
    }

    public void ShowSingleGameType(GameObject go)
    {
        Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_SINGLE_GAME, ui => ui.Single);
        _ui.GameDiffculty.SetActive(false);
        _ui.SingleGameType.SetActive(true);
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
