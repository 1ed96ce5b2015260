/*
 * Shows PVEUI while this state is current and closes it on leaving; StateName matches the key
 * AddState uses.
 */
namespace Assets.Script.Common.StateMachine
{
    public class PVEChooseLevelState : State
    {
        public static string StateName
        {
            get { return typeof(PVEChooseLevelState).Name; }
        }

        public override void Enter()
        {
            Singleton<UISystem>.Instance.ShowGameUI("PVEUI");
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI("PVEUI");
        }
    }
}
