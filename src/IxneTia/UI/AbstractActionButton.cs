using System;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace IxneTia.UI
{
    /// <summary>
    /// A button that turns pointer events into actions. Each action is fired only when its
    /// CanTrigger… check passes. With DelayTouch the click action fires on pointer up instead of on
    /// click.
    /// </summary>
    public abstract class AbstractActionButton : Selectable, IPointerClickHandler
    {
        /// <summary>The data sent with every action of this button.</summary>
        public object UserActionData;
        public bool DelayedTouch;

        public event Action OnPointerUpSuccess;
        public event Action OnPointerUpFailed;

        /// <summary>Active, enabled and interactable.</summary>
        protected bool CanTouch()
        {
            return isActiveAndEnabled && IsInteractable();
        }

        protected override void Start()
        {
            base.Start();
            OnStartErrorCheck();
        }

        public override void OnPointerDown(PointerEventData eventData)
        {
            base.OnPointerDown(eventData);
            if (IsDownActionSet() && CanTriggerPointerDown())
            {
                FireActionDown();
            }
        }

        /// <summary>Released over the button succeeds; released elsewhere cancels.</summary>
        public override void OnPointerUp(PointerEventData eventData)
        {
            base.OnPointerUp(eventData);
            if (eventData.pointerEnter != null && eventData.pointerEnter.transform.IsChildOf(transform))
            {
                OnPointerUpSuccess?.Invoke();
                if (DelayTouch() && CanTriggerPointerClick())
                {
                    FireActionUp();
                }
            }
            else
            {
                OnPointerUpFailed?.Invoke();
                if (CanTriggerPointerCancel())
                {
                    FireActionCancel();
                }
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (!DelayTouch() && CanTriggerPointerClick())
            {
                FireActionClick();
            }
        }

        protected abstract bool DelayTouch();
        protected abstract void OnStartErrorCheck();
        protected abstract bool IsDownActionSet();
        protected abstract bool IsCancelActionSet();
        protected abstract bool IsClickActionSet();
        protected abstract bool CanTriggerPointerDown();
        protected abstract bool CanTriggerPointerCancel();
        protected abstract bool CanTriggerPointerClick();
        protected abstract bool FireActionDown();
        protected abstract bool FireActionCancel();
        protected abstract bool FireActionClick();
        protected abstract bool FireActionUp();
    }
}
