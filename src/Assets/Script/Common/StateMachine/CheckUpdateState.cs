namespace Assets.Script.Common.StateMachine
{
    public class CheckUpdateState : State
    {
        public static string StateName
        {
            get { return typeof(CheckUpdateState).Name; }
        }
    }
}
