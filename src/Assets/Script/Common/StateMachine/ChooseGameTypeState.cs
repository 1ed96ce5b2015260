namespace Assets.Script.Common.StateMachine
{
    public class ChooseGameTypeState : State
    {
        public static string StateName
        {
            get { return typeof(ChooseGameTypeState).Name; }
        }
    }
}
