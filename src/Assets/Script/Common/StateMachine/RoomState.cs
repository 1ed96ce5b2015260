namespace Assets.Script.Common.StateMachine
{
    public class RoomState : State
    {
        public static string StateName
        {
            get { return typeof(RoomState).Name; }
        }
    }
}
