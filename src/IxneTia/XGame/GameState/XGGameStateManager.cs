/*
 * Keeps a stack of active game states, ActiveStates, on top of the generic state manager. A state
 * whose config mode is Stack opens as an overlay above the current one, while any other change
 * destroys states from the top until the target is reached. StateControllerManager does the
 * loading and teardown of each state's objects, and this stack is added to and removed from in
 * step with its loaded list. Actions go to the top state first; a state that does not handle one
 * passes it down through FireUnhandledAction, using ActionHandlingStateIndex as a cursor.
 * Per-state settings come from GameStateConfigMgr, matched by each state's enum name.
 */
using System;
using System.Collections.Generic;
using IxneTia.CommonUtils;
using IxneTia.StateManagement;
using IxneTia.StateManagement.GameStateManagement;
using IxneTia.Util;
using IxneTia.XGame.States;
using IxneTia.XGame.UI;

namespace IxneTia.XGame.GameState
{
    public class XGGameStateManager : GameStateManager<BaseGameState, GameAction>
    {
        private BaseGameState[] AllStates;
        /// <summary>
        /// Index into ActiveStates of the state currently offered an action. It moves down by one
        /// for each FireUnhandledAction call and goes back to the top each frame and after each
        /// state change.
        /// </summary>
        private int ActionHandlingStateIndex;
        private GameAction LastAction = GameAction.None;
        /// <summary>
        /// When set, StartStateChange closes only the top state, even if the new state is an
        /// overlay; it is cleared after every state change.
        /// </summary>
        private bool CloseCurrentScene;
        private bool FirstStateChangeDone = false;

        protected override string Tag { get { return "XGGameStateManager"; } }

        //  structures
        public UIManager UIManager;
        public StateControllerManager SceneControllerManager;

        // states
        public LogOnState LogOnState;
        public LoadingState LoadingState;

        public List<BaseGameState> ActiveStates;

        public Action OnNullStateEnter;

        /// <summary>
        /// True when at least one state is stacked above the bottom one.
        /// </summary>
        public bool IsOverlayPresent { get { return ActiveStates.Count > 1; } }

        public override void Init()
        {
            LogOnState = new LogOnState(this);
            LoadingState = new LoadingState(this);

            AllStates = new BaseGameState[]
            {
                LogOnState,
                LoadingState,
            };
            // Each state takes its StateData from the config. The assignment after the if runs
            // either way, so a state with no matching config entry is given null.
            for (int i = 0; i < AllStates.Length; i++)
            {
                StatesData.StateData data = null;
                if (IsGameStateInConfig(AllStates[i].GameState, ref data))
                {
                    AllStates[i].Data = data;
                }
                AllStates[i].Data = data;
            }

            // Created before base.Init and EnterFirstState, since the first ChangeState and
            // StartStateChange read it.
            ActiveStates = new List<BaseGameState>();

            base.Init();
            EnterFirstState();
        }

        public override void OnUpdate()
        {
            base.OnUpdate();

            // Start each frame's action routing from the top state again, so a cursor moved down
            // by FireUnhandledAction in the last frame does not carry over.
            ActionHandlingStateIndex = ActiveStates.Count - 1;
        }

        public override void OnLateUpdate()
        {
            base.OnLateUpdate();
            if (CurrentState != null)
            {
                // A start time set by BaseGameState.OnLoad is cleared in the first late update
                // that finds it positive.
                if (CurrentState.LoadStateTimeStart > 0)
                {
                    CurrentState.LoadStateTimeStart = 0;
                }
            }
        }

        protected override bool CanLoadLevel()
        {
            return false;
        }

        public BaseGameState GetParentState()
        {
            // Returns the state just below the top, e.g. B for a stack of A, B, C, and null when
            // fewer than two states are active.
            if (ActiveStates.Count >= 2)
            {
                return ActiveStates[ActiveStates.Count - 2];
            }

            return null;
        }

        public void EnterFirstState()
        {
            ChangeState(EntryState, Data);
        }

        protected override Pair<BaseGameState, object> GetEntryStateAndData()
        {
            // The game starts at the log-on state, with a new LogOnStateData(false) as its entry
            // data.
            return new Pair<BaseGameState, object>(LogOnState, new LogOnStateData(false));
        }

        public bool ChangeStateDirect(BaseGameState newState, object data)
        {
            // Public entry to the overridden ChangeState, so a null target is replaced with the
            // parent state.
            return ChangeState(newState, data);
        }

        public bool CloseAndChangeState(BaseGameState newState, object data)
        {
            // Raised before the change so StartStateChange removes the current top state even when
            // newState is a Stack overlay. The call goes straight to base.ChangeState, so a null
            // newState is not replaced with the parent state here.
            CloseCurrentScene = true;
            return base.ChangeState(newState, data);
        }

        public bool CloseAllAndChangeState(BaseGameState newState, object data)
        {
            // Every active state is destroyed top-down before the change, so StartStateChange
            // finds an empty stack and instantiates newState anew.
            for (int i = ActiveStates.Count - 1 ; i >= 0 ; --i)
            {
                SceneControllerManager.DestroyState(ActiveStates[i]);
                ActiveStates.RemoveAt(i);
            }
            
            return base.ChangeState(newState, data);
        }

        protected override bool ChangeState(BaseGameState newState, object data)
        {
            // A null target means going back one level: with stack A, B, C it becomes B. With a
            // single state the null is kept, and BlockStateChange returns true for a null target
            // in that case.
            if (newState == null && ActiveStates.Count > 1)
            {
                newState = ActiveStates[ActiveStates.Count - 2];
            }
            return base.ChangeState(newState, data);
        }

        protected override void StartStateChange()
        {
            // Only change state if the previous state is going to be destroyed or we are showing an overlay
            // the NextState can also be null only when an overlay state is destroyed
            InclusiveCurrentState = NextState;

            // Whether the target is already on the stack decides both how far the close loop goes
            // and whether the target must be instantiated.
            bool containsNext = ActiveStates.Contains(NextState);
            bool newOverlay = false;

            // Check if new state should be an overlay
            if (NextState != null && NextState.Data.Mode == StatesData.Modes.Stack && !containsNext)
            {
                newOverlay = true;
            }
            // else that if this is a close Overlay
            if (CurrentState != null && (!newOverlay || CloseCurrentScene))
            {
                // Returning to a state already on the stack cancels the one-state close, so the
                // loop pops everything above the target rather than only the top.
                if (ActiveStates.Contains(NextState))
                {
                    CloseCurrentScene = false;
                }
                //method 1 close 
                for (int i = ActiveStates.Count - 1 ; i >= 0 ; --i)
                {
                    // The walk runs from the top down and stops at the target. With stack A, B, C:
                    // a Default target A destroys C then B; a Default target D not on the stack
                    // destroys C, B and A; CloseAndChangeState to a Stack state D destroys only C,
                    // giving A, B, D.
                    if (NextState == ActiveStates[i])
                    {
                        break;
                    }
                    SceneControllerManager.DestroyState(ActiveStates[i]);
                    ActiveStates.RemoveAt(i);

                    //  If a next state exists then we are closing with that particular State and not back to window 
                    if (NextState == null || CloseCurrentScene)
                    {
                        break;
                    }
                }
            }
            // Reset here as well, since the close block may be skipped, so the flag never outlives
            // one change.
            CloseCurrentScene = false;
            // A target that differs from the current state but is already on the stack is not
            // reloaded; it only goes through OnStateChanged.
            if (CurrentState == null || CurrentState != NextState)
            {
                if (!containsNext)
                {
                    SceneControllerManager.InstantiateState(NextState);
                    ActiveStates.Add(NextState);
                    // OnLoad receives the outgoing state and the manager's pending Data.
                    NextState.OnLoad(CurrentState, Data);
                }
                OnStateChanged();
            }
            else
            {
                base.StartStateChange();
            }

            // Point action routing at whatever is now on top.
            ActionHandlingStateIndex = ActiveStates.Count - 1;
        }

        protected override void OnStateChanged()
        {
            base.OnStateChanged();
        }
        protected override void HandleFireAction(GameAction gameAction, object data)
        {
            LastAction = gameAction;
            // Dispatch goes to the state at the cursor, normally the top one; that state's
            // OnAction decides whether to pass the action further down.
            ActiveStates[ActionHandlingStateIndex].OnAction(gameAction, data);
        }

        public override bool FireAction(GameAction gameAction, object data)
        {
            // While an earlier action is still being processed, a new one is dropped and false is
            // returned without reaching the base dispatch.
            if (ActionProcessing)
            {
                return false;
            }
            return base.FireAction(gameAction, data);
        }

        public void FireUnhandledAction(GameAction gameAction, object data)
        {
            // Moves the cursor one state down and offers the action there. With A, B, C and none
            // handling it: C passes to B, B to A, and A moves the cursor to -1, where the action
            // is dropped. The cursor is not restored here; OnUpdate and StartStateChange reset it.
            ActionHandlingStateIndex--;
            if (ActionHandlingStateIndex >= 0)
            {
                ActiveStates[ActionHandlingStateIndex].OnAction(gameAction, data);
            }
            else
            {
            }
        }

        protected override string LoadLevelName()
        {
            return NextState.Data.Name;
        }

        protected override bool BlockStateChange(BaseGameState newState)
        {
            // Going back with a null target from the only remaining screen always returns true
            // (block). Otherwise the result follows the global StateChanging flag.
            bool isBackFromLastScreen = newState == null && ActiveStates.Count == 1;
            if (isBackFromLastScreen)
            {
                return true;
            }

            return (StateManager.StateChanging && !isBackFromLastScreen);
        }

        protected override void ToNullState()
        {
            // Runs when the base manager switches to no state; the callback is optional.
            if (OnNullStateEnter != null)
            {
                OnNullStateEnter();
            }
        }
        /// <summary>
        /// 通过game state获取状态数据
        /// </summary>
        public bool IsGameStateInConfig(StatesData.GameStates state, ref StatesData.StateData stateData)
        {
            // The enum name is compared with each config entry's GameState string, and the first
            // hit in dictionary enumeration order wins. Returns false and leaves stateData
            // untouched when the config manager has no instance or no entry matches. A true result
            // can still carry null data if CreateState rejects the entry.
            var value = state.ToString();
            if (GameStateConfigMgr.m_ins == null)
                return false;
            foreach (var kvp in GameStateConfigMgr.m_ins.Dic_Datas)
            {
                if (kvp.Value.GameState.Equals(value))
                {
                    stateData = CreateState(kvp.Value);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 从config中构建界面配置数据
        /// </summary>
        public StatesData.StateData CreateState(GameStateConfig config)
        {
            var data = new StatesData.StateData();
            // An entry with an empty Mode gives null instead of a partly filled StateData.
            if (config.Mode.Equals(string.Empty))
                return null;
            data.Mode = SingletonX<CommonUtils.CommonUtils>.getInstance.ToEnum<StatesData.Modes>(config.Mode);
            data.Name = config.Name;
            data.OverlayUI = config.IsOverLayUI;
            data.HomeUI = config.IsHomeUI;
            data.IsFullscreen = config.IsFullScreen;
            data.ScenceUri = config.SceneUri;
            data.ControlUri = config.ControllerUri;
            return data;
        }
    }

}
