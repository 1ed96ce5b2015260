namespace Assets.Script.Common.StateMachine
{
    public class GameState : State
    {
        public static string StateName
        {
            get { return typeof(GameState).Name; }
        }

        public override void Enter()
        {
            Singleton<GameModule>.Instance.StartGame();
            Singleton<UISystem>.Instance.ShowGameUI("GameUI");
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI("GameUI");
            Singleton<GameModule>.Instance.EndGame();
        }
    }
}
