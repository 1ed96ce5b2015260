namespace Assets.Script.Common.StateMachine
{
    public class GameState : State
    {
        public static string StateName
        {
            get { return typeof(GameState).Name; }
        }
    }
}
