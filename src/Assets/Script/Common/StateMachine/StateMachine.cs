/*
 * States live in a dictionary under their Name, so adding a type again replaces its instance.
 * ChangeState looks the name up and does nothing but log for an unknown one. Otherwise it makes
 * the new state current before running the old one's Exit and the new one's Enter.
 */
using System.Collections.Generic;

namespace Assets.Script.Common.StateMachine
{
    /// <summary>
    /// The game's states by name; one is current, and a change leaves it before entering the next.
    /// </summary>
    public class StateMachine
    {
        private readonly Dictionary<string, State> _states = new Dictionary<string, State>();
        private State _current;

        public void AddState<T>() where T : State, new()
        {
            T state = new T();
            _states[state.Name] = state;
        }

        public void RemoveState<T>() where T : State, new()
        {
            // Uses the type name, which matches the key only while a state keeps the default Name;
            // removing the current state leaves it current.
            _states.Remove(typeof(T).Name);
        }

        public State FindState(string name)
        {
            State state;
            _states.TryGetValue(name, out state);
            return state;
        }

        public State CurrentState()
        {
            return _current;
        }

        public void ChangeState(string name)
        {
            State next = FindState(name);
            if (next == null)
            {
                UnityEngine.Debug.LogError("No state " + name);
                return;
            }
            State last = _current;
            // Set before Exit and Enter, so an Enter that changes state again, as
            // SchedulePlatformState does, exits itself and enters CheckUpdateState. Changing to
            // the current state runs Exit and then Enter on the same instance.
            _current = next;
            if (last != null)
            {
                last.Exit();
            }
            next.Enter();
        }

        public void Update()
        {
            if (_current != null)
            {
                _current.Update();
            }
        }
    }
}
