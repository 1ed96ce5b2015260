using Assets.Script.Common.StateMachine;
using UnityEngine;

/// <summary>
/// The practice screen, opened from the hall.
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
