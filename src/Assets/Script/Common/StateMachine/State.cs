namespace Assets.Script.Common.StateMachine
{
    /// <summary>
    /// One game state. Each state names itself by its static StateName.
    /// </summary>
    public class State
    {
        public virtual string Name
        {
            get { return GetType().Name; }
        }

        public virtual void Enter()
        {
        }

        public virtual void Exit()
        {
        }

        public virtual void Update()
        {
        }
    }
}
