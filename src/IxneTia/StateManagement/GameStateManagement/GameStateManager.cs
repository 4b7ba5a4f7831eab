using IxneTia.Util;

namespace IxneTia.StateManagement.GameStateManagement
{
    /// <summary>
    /// A state manager for whole game screens: it starts in an entry state and marks every change
    /// as under way until it completes.
    /// </summary>
    public abstract class GameStateManager<S, A> : StateManager<S, A> where S : StateManager<S, A>.State
    {
        public S EntryState;
        /// <summary>The state being changed to, already set while the change is under way.</summary>
        public S InclusiveCurrentState;

        /// <summary>Prepares the entry state and its data; entering it is left to the caller.</summary>
        public virtual void Init()
        {
            Pair<S, object> entry = GetEntryStateAndData();
            EntryState = entry.First;
            Data = entry.Second;
            NextState = EntryState;
        }

        public override void OnUpdate()
        {
            if (CurrentState == null || StateManager.StateChanging)
            {
                return;
            }
            CurrentState.OnUpdate();
        }

        /// <summary>
        /// Loading a level of its own (CanLoadLevel, LoadLevelName) belongs to scenes this client
        /// does not hold, so the change completes at once.
        /// </summary>
        protected override void StartStateChange()
        {
            InclusiveCurrentState = NextState;
            StateManager.StateChanging = true;
            base.StartStateChange();
        }

        /// <summary>Only one action is taken a frame.</summary>
        public override bool FireAction(A action, object data)
        {
            if (StateManager.ActionTriggeredInUpdate)
            {
                return false;
            }
            return base.FireAction(action, data);
        }

        protected abstract bool CanLoadLevel();

        protected abstract string LoadLevelName();

        protected abstract Pair<S, object> GetEntryStateAndData();
    }
}
