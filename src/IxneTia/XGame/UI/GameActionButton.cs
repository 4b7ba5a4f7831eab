/*
 * Button that turns pointer down, cancel, click and up into GameAction values fired on an
 * XGGameStateManager. Actions are set with the Register methods, and a slot holding
 * GameAction.None counts as unset. Before firing, each pointer event must pass the base CanTouch
 * check, the global StateChanging and ActionTriggeredInUpdate flags must be clear, and the manager
 * must have a current state. Each Fire method first invokes ClickBranchCallBack with this object.
 * A pointer up, successful or not, starts an audio coroutine when the button is active and
 * interactable.
 */
using System;
using System.Collections;
using IxneTia.StateManagement;
using IxneTia.UI;
using IxneTia.XGame.GameState;
using IxneTia.XGame.States;
using UnityEngine;
using UnityEngine.EventSystems;

namespace IxneTia.XGame.UI
{
    public class GameActionButton : AbstractActionButton
    {
        private const string Tag = "GameActionButton";

        private GameAction DownGameAction = GameAction.None;
        private GameAction CancelGameAction = GameAction.None;
        private GameAction ClickGameAction = GameAction.None;

        /// <summary>
        /// Set only by the down, click and up registrations; a button registered only through
        /// RegisterCancel has no manager from it.
        /// </summary>
        private XGGameStateManager GameStateManager;

        public Action<GameObject> ClickBranchCallBack;

        public IEnumerator PlayAudioEventUpCoroutine()
        {
            // Yields one frame and ends.
            yield return null;
        }

        private void PlayAudioEventUp()
        {
            // Unity cannot start a coroutine on an inactive object, so the call is made only when
            // the button is active, enabled and interactable.
            if (!isActiveAndEnabled || !IsInteractable())
            {
            }
            else
            {
                StartCoroutine(PlayAudioEventUpCoroutine());
            }
        }

        //==============================================================
        #region ==================== Public Registration Methods ====================

        public void RegisterDown(XGGameStateManager gameStateManager, GameAction action)
        {
            GameStateManager = gameStateManager;
            DownGameAction = action;
        }
        public void RegisterDown(XGGameStateManager gameStateManager, GameAction action, object data)
        {
            RegisterDown(gameStateManager, action);
            // UserActionData is one slot shared by every action, so the last registration that
            // passes data decides what all of them send.
            UserActionData = data;
        }

        public void RegisterCancel(GameAction action)
        {
            CancelGameAction = action;
        }
        public void RegisterCancel(GameAction action, object data)
        {
            RegisterCancel(action);
            UserActionData = data;
        }

        public void RegisterClick(XGGameStateManager gameStateManager, GameAction action)
        {
            GameStateManager = gameStateManager;
            ClickGameAction = action;
        }
        public void RegisterClick(XGGameStateManager gameStateManager, GameAction action, object data)
        {
            RegisterClick(gameStateManager, action);
            UserActionData = data;
        }
        public void RegisterUp(XGGameStateManager gameStateManager, GameAction action, object data)
        {
            GameStateManager = gameStateManager;
            // Up shares the click slot: RegisterUp replaces any registered click action, and
            // FireActionClick and FireActionUp send the same action.
            ClickGameAction = action;
            UserActionData = data;
        }

        public void UnregisterDown()
        {
            DownGameAction = GameAction.None;
        }
        public void UnregisterClick()
        {
            ClickGameAction = GameAction.None;
        }
        /// <summary>
        /// The cancel action is left as registered; only down, click and the shared data are
        /// cleared.
        /// </summary>
        public void UnregisterAll()
        {
            UnregisterDown();
            UnregisterClick();
            UserActionData = null;
        }
        #endregion ==================== Public Registration Methods ====================

        //==============================================================
        #region ==================== Unity Methods ====================

        protected override bool DelayTouch()
        {
            return DelayedTouch;
        }

        protected override void Awake()
        {
            base.Awake();
            // Both outcomes of a pointer up lead to the same audio call.
            OnPointerUpSuccess += PlayAudioEventUp;
            OnPointerUpFailed += PlayAudioEventUp;
        }
        #endregion ==================== Unity Methods ====================

        //==============================================================
        #region ==================== Methods for Overriding ====================

        protected override void OnStartErrorCheck()
        {
        }

        protected override bool IsDownActionSet()
        {
            return DownGameAction != GameAction.None;
        }

        protected override bool IsCancelActionSet()
        {
            return CancelGameAction != GameAction.None;
        }

        protected override bool IsClickActionSet()
        {
            return ClickGameAction != GameAction.None;
        }

        protected override bool CanTriggerPointerDown()
        {
            // Passes when either a down or a click action is set, so a click-only button still
            // gets through its down check.
            if (!IsDownActionSet() && !IsClickActionSet()) { return false; }
            if (!CanTouch()) { return false; }
            // Static flags on StateManager block input while a state change is under way or after
            // an action has already fired this update.
            if (StateManager.StateChanging || StateManager.ActionTriggeredInUpdate) { return false; }
            if (GameStateManager.CurrentState == null) { return false; }
            return true;
        }

        protected override bool CanTriggerPointerCancel()
        {
            if (!IsCancelActionSet()) { return false; }
            if (!CanTouch()) { return false; }
            if (StateManager.StateChanging || StateManager.ActionTriggeredInUpdate) { return false; }
            if (GameStateManager.CurrentState == null) { return false; }
            return true;
        }

        protected override bool CanTriggerPointerClick()
        {
            if (!IsClickActionSet()) { return false; }
            if (!CanTouch()) { return false; }
            if (StateManager.StateChanging || StateManager.ActionTriggeredInUpdate) { return false; }
            if (GameStateManager.CurrentState == null) { return false; }
            return true;
        }

        protected override bool FireActionDown()
        {
            if(ClickBranchCallBack != null)
            {
                ClickBranchCallBack(base.gameObject);
            }
            // Returns the manager's result, which is false while another action is still being
            // processed.
            return GameStateManager.FireAction(DownGameAction, UserActionData);
        }

        protected override bool FireActionCancel()
        {
            if (ClickBranchCallBack != null)
            {
                ClickBranchCallBack(base.gameObject);
            }
            return GameStateManager.FireAction(CancelGameAction, UserActionData);
        }

        protected override bool FireActionClick()
        {
            if (ClickBranchCallBack != null)
            {
                ClickBranchCallBack(base.gameObject);
            }
            return GameStateManager.FireAction(ClickGameAction, UserActionData);
        }
        protected override bool FireActionUp()
        {
            if(ClickBranchCallBack != null)
            {
                ClickBranchCallBack(base.gameObject);
            }
            // Returns false without firing when no click action is set, though the callback above
            // has already run.
            if (ClickGameAction == GameAction.None)
            {
                return false;
            }
            return GameStateManager.FireAction(ClickGameAction, UserActionData);
        }
        #endregion ==================== Methods for Overriding ====================
    }
}
