namespace Assets.Script.Common.StateMachine
{
    public class LoginState : State
    {
        public static string StateName
        {
            get { return typeof(LoginState).Name; }
        }

        public override void Enter()
        {
            Singleton<UISystem>.Instance.ShowGameUI("LoginUI");
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI("LoginUI");
        }
    }
}
