/*
 * A named state with no behaviour: entering or leaving does nothing.
 */
namespace Assets.Script.Common.StateMachine
{
    public class HealthyGameState : State
    {
        public static string StateName
        {
            get { return typeof(HealthyGameState).Name; }
        }
    }
}
