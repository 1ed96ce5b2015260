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
            // Diamond orders paid but not yet confirmed by the server, e.g. when the game ended between.
            Singleton<StoreModule>.Instance.CheckTheUn();
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI("HallUI");
        }
    }
}
