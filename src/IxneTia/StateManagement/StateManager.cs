/*
 * Keeps, for each manager, a current state and moves between states in a fixed order: a request
 * goes through ChangeState, BlockStateChange and StartStateChange to OnStateChanged, which exits
 * the old state and enters the new one. Static flags shared by every manager gate that flow:
 * Update and FireAction refuse while their block flags are set, and FireAction also refuses during
 * a state change. AfterUpdate, once a frame, clears the one-action flag and, unless a change sits
 * between StartStateChange and OnStateChanged, StateChanging.
 */
namespace IxneTia.StateManagement
{
    /// <summary>
    /// Flags shared by every state manager and the buttons, reset once a frame by AfterUpdate.
    /// </summary>
    public static class StateManager
    {
        /// <summary>Set when an action fired this frame; buttons refuse input until AfterUpdate.</summary>
        public static bool ActionTriggeredInUpdate;
        /// <summary>
        /// Set by GameStateManager.StartStateChange; while true, non-null state changes and actions
        /// are refused.
        /// </summary>
        public static bool StateChanging;
        /// <summary>Set while a manager changes state itself, so AfterUpdate keeps StateChanging.</summary>
        public static bool StateChangedInternal;
        public static bool IsUpdateBlocked;
        public static bool IsActionBlocked;

        public static bool IsActionAndUpdateBlocked
        {
            // True only when both are set: actions blocked with updates free reads false, while
            // setting writes both.
            get { return IsActionBlocked && IsUpdateBlocked; }
            set
            {
                IsActionBlocked = value;
                IsUpdateBlocked = value;
            }
        }

        public static void AfterUpdate()
        {
            ActionTriggeredInUpdate = false;
            // StateChangedInternal is true only between StartStateChange and the start of
            // OnStateChanged.
            if (!StateChangedInternal)
            {
                StateChanging = false;
            }
        }
    }

    /// <summary>
    /// Keeps one current state of type S and passes actions of type A to it.
    /// </summary>
    public abstract class StateManager<S, A> where S : StateManager<S, A>.State
    {
        public class State
        {
            private readonly StateManager<S, A> Manager;

            public State(StateManager<S, A> manager)
            {
                Manager = manager;
            }

            public virtual void OnEnter(S previousState, object data)
            {
            }

            public virtual void OnExit(S nextState, object data)
            {
            }

            public virtual void OnAction(A action, object data)
            {
            }

            public virtual void OnUpdate()
            {
            }

            public virtual void OnLateUpdate()
            {
            }

            public virtual void OnAppPause()
            {
            }

            public virtual void OnAppResume()
            {
            }

            /// <summary>Asks the manager for the change; null leaves the current state.</summary>
            protected bool ChangeState(S newState, object data = null)
            {
                return Manager.ChangeState(newState, data);
            }
        }

        public S CurrentState { get; private set; }
        public S PreviousState { get; private set; }
        public S NextState { get; protected set; }

        /// <summary>The data handed to the next state's OnEnter, cleared once it has entered.</summary>
        protected object Data;
        /// <summary>
        /// True only while HandleFireAction runs; the finally resets it even when the state's
        /// OnAction throws.
        /// </summary>
        protected bool ActionProcessing;

        protected virtual string Tag { get { return "StateManager"; } }

        public virtual void Update()
        {
            if (StateManager.IsUpdateBlocked)
            {
                return;
            }
            OnUpdate();
        }

        public virtual void OnUpdate()
        {
        }

        public virtual void OnLateUpdate()
        {
            if (CurrentState != null)
            {
                CurrentState.OnLateUpdate();
            }
        }

        public virtual void OnAppPause()
        {
            if (CurrentState != null)
            {
                CurrentState.OnAppPause();
            }
        }

        public virtual void OnAppResume()
        {
            if (CurrentState != null)
            {
                CurrentState.OnAppResume();
            }
        }

        /// <summary>
        /// Refused while actions are blocked, with no current state or during a state change.
        /// </summary>
        public virtual bool FireAction(A action, object data)
        {
            // A refusal returns false without marking the frame, so another action may still be
            // tried in it.
            if (StateManager.IsActionBlocked || CurrentState == null || StateManager.StateChanging)
            {
                return false;
            }
            ActionProcessing = true;
            try
            {
                HandleFireAction(action, data);
            }
            finally
            {
                ActionProcessing = false;
            }
            // Reached only when HandleFireAction returned normally; a throw leaves the frame
            // unmarked.
            StateManager.ActionTriggeredInUpdate = true;
            return true;
        }

        protected virtual void HandleFireAction(A action, object data)
        {
            CurrentState.OnAction(action, data);
        }

        protected virtual bool ChangeState(S newState, object data)
        {
            // In this base check, only a null request passes during a change, so leaving the
            // current state stays possible.
            if (BlockStateChange(newState))
            {
                return false;
            }
            if (newState == null)
            {
                if (CurrentState != null)
                {
                    CurrentState.OnExit(null, data);
                }
                PreviousState = CurrentState;
                CurrentState = null;
                // The null path exits and clears the current state without StartStateChange,
                // leaving Data and NextState untouched.
                ToNullState();
                return true;
            }
            // Data and NextState are set first because OnStateChanged reads them. From A to B with
            // d: A.OnExit(B, d), CurrentState becomes B, B.OnEnter(A, d), then Data is null.
            Data = data;
            NextState = newState;
            PreviousState = CurrentState;
            StartStateChange();
            return true;
        }

        protected virtual bool BlockStateChange(S newState)
        {
            return StateManager.StateChanging && newState != null;
        }

        protected virtual void ToNullState()
        {
        }

        protected virtual void StartStateChange()
        {
            StateManager.StateChangedInternal = true;
            OnStateChanged();
        }

        /// <summary>Leaves the previous state and enters NextState with Data.</summary>
        protected virtual void OnStateChanged()
        {
            // Cleared before the exit and enter calls run, so AfterUpdate can clear StateChanging
            // afterwards.
            StateManager.StateChangedInternal = false;
            if (PreviousState != null)
            {
                // OnExit runs while CurrentState is still the previous state.
                PreviousState.OnExit(NextState, Data);
            }
            CurrentState = NextState;
            CurrentState.OnEnter(PreviousState, Data);
            Data = null;
        }
    }
}
