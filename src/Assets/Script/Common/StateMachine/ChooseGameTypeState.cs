/*
 * Opens ChooseGameTypeUI on entering and closes it on leaving; StateName equals the key under
 * which AddState stores it.
 */
namespace Assets.Script.Common.StateMachine
{
    public class ChooseGameTypeState : State
    {
        public static string StateName
        {
            get { return typeof(ChooseGameTypeState).Name; }
        }

        public override void Enter()
        {
            Singleton<UISystem>.Instance.ShowGameUI("ChooseGameTypeUI");
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI("ChooseGameTypeUI");
        }
    }
}
