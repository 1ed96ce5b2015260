/*
 * Shows RoomUI while this state is current and closes it on leaving; StateName matches AddState's
 * key.
 */
namespace Assets.Script.Common.StateMachine
{
    public class RoomState : State
    {
        public static string StateName
        {
            get { return typeof(RoomState).Name; }
        }

        public override void Enter()
        {
            Singleton<UISystem>.Instance.ShowGameUI("RoomUI");
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI("RoomUI");
        }
    }
}
