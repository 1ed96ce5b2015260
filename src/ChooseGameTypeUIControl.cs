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
            UIEventListener.Get(_ui.DiffcultyBtns[i]).onClick = EnterRoom;
            UIEventListener.Get(_ui.SingleBtns[i]).onClick = EnterStandAloneGame;
        }
        RestUI();
    }

    /// <summary>
    /// The difficulty is the button's place in its list, from 1.
    /// </summary>
    public void EnterRoom(GameObject go)
    {
        Singleton<ChooseGameTypeModule>.Instance.EnterRoom((uint)(_ui.DiffcultyBtns.IndexOf(go) + 1));
    }

    public void EnterStandAloneGame(GameObject go)
    {
        uint difficulty = (uint)(_ui.SingleBtns.IndexOf(go) + 1);
        // The single-game guide's mask points at the first difficulty only.
        if (difficulty == 1)
        {
            Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_SINGLE_GAME, "AingleChuji");
        }
        Singleton<ChooseGameTypeModule>.Instance.EnterStandAloneGame(difficulty);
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
        Singleton<UISystem>.Instance.ShadeUI.GoonMask(GuideType.GT_SINGLE_GAME, "Single");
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
