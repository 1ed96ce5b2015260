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
            // A guide may have opened the game-type screen outside its state, the guide's mask
            // points at the button that started the match, and a sign-in that rejoins a match
            // leaves its loading mark: none stays over the match.
            Singleton<UISystem>.Instance.CloseGameUI("ChooseGameTypeUI");
            Singleton<UISystem>.Instance.CloseGameUI("ShadeUI");
            MonoSingleton<HintManager>.Instance.CloseLoad();
            Singleton<UISystem>.Instance.ShowGameUI("GameUI");
        }

        public override void Exit()
        {
            Singleton<UISystem>.Instance.CloseGameUI("GameUI");
            Singleton<GameModule>.Instance.EndGame();
        }
    }
}
