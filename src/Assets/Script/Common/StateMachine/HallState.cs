namespace Assets.Script.Common.StateMachine
{
    public class HallState : State
    {
        public static string StateName
        {
            get { return typeof(HallState).Name; }
        }

        public override void Enter()
        {
            Singleton<UISystem>.Instance.ShowGameUI("HallUI");
            MonoSingleton<Boot>.Instance.OpenOrCloseHeartbeat(true);
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI("HallUI");
        }
    }
}
