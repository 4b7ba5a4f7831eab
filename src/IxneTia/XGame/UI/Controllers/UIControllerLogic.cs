/*
 * Plain-class UI logic for a state, bound either to a state's UI object or directly to a
 * transform. Each constructor sets Parent and then calls OnAwake, which runs IniBindUI, the hook
 * subclasses use to look up their UI under Parent.
 */
using UnityEngine;
using IxneTia.UI;
using IxneTia.XGame.GameState;
using IxneTia.XGame.States;

namespace IxneTia.XGame.UI.Controllers
{
    public class UIControllerLogic
    {
        public XGGameStateManager GameStateManager;

        public Transform Parent;
        public UIControllerLogic(BaseGameState state)
        {
            Debug.LogError("UIControllerLogic control");
            SetParent(state);
            OnAwake();
            // Assigned after OnAwake, so IniBindUI overrides still see GameStateManager as null.
            GameStateManager = state.GameStateManagerX;

        }

        public UIControllerLogic(Transform transform)
        {
            Parent = transform;
            OnAwake();
        }

        public void SetParent(BaseGameState state)
        {
            state.UIControllerLogic = this;
            // The state's UI object must already exist, so LoadState has to have instantiated the
            // UI prefab first.
            Parent = state.UIControllerObj.transform;
        }

        public virtual void OnAwake()
        {
            IniBindUI();
        }

        public void OnLoad()
        {
        }

        public virtual void OnUpdate()
        {
        }

        public virtual void OnLateUpdate()
        {

        }

        public virtual void OnDestroy()
        {
            // Called from BaseGameState.OnUnload before the UI object is destroyed.
            Parent = null;
        }

        public virtual void IniBindUI()
        {

        }


    }
}
