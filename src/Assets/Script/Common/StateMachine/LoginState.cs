namespace Assets.Script.Common.StateMachine
{
    public class LoginState : State
    {
        public static string StateName
        {
            get { return typeof(LoginState).Name; }
        }
    }
}
