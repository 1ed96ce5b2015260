namespace Assets.Script.Common.StateMachine
{
    public class SchedulePlatformState : State
    {
        public static string StateName
        {
            get { return typeof(SchedulePlatformState).Name; }
        }

        // The SDK was chosen by ScheduleSDKManager.Initialize, so the game goes on to the asset
        // update, which leads to the logo.
        public override void Enter()
        {
            MonoSingleton<Boot>.Instance.StateMachine.ChangeState(CheckUpdateState.StateName);
        }
    }
}
