namespace Assets.Script.Common.StateMachine
{
    public class PVEChooseLevelState : State
    {
        public static string StateName
        {
            get { return typeof(PVEChooseLevelState).Name; }
        }
    }
}
