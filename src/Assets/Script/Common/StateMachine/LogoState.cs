/*
 * Shows LogoUI while current; CheckUpdateState switches here once the asset update ends, and
 * leaving closes the screen.
 */
namespace Assets.Script.Common.StateMachine
{
    public class LogoState : State
    {
        public static string StateName
        {
            get { return typeof(LogoState).Name; }
        }

        public override void Enter()
        {
            Singleton<UISystem>.Instance.ShowGameUI("LogoUI");
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI("LogoUI");
        }
    }
}
