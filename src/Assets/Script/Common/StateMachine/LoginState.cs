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
            // A guide's overlay left from the account signed out would stay over the next one's sign-in.
            Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
            Singleton<UISystem>.Instance.ShowGameUI("LoginUI");
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI("LoginUI");
        }
    }
}
