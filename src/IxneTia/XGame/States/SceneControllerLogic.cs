/*
 * Plain-class scene logic for a state. The state constructor attaches the object to the state,
 * finds the ScenceCamera under the state's SceneController component and then runs OnAwake.
 */
using IxneTia.CommonUtils;
using IxneTia.XGame.GameState;
using UnityEngine;

namespace IxneTia.XGame.States
{
    public class SceneControllerLogic
    {
        public XGGameStateManager GameStateManager;

        public Camera StateCamera;

        public SceneControllerLogic()
        {

        }

        public SceneControllerLogic(BaseGameState state)
        {
            BindInf(state);
            // OnAwake is a virtual call from the constructor, so a subclass override runs before
            // that subclass's own constructor body.
            OnAwake();
        }

        public virtual float StateCameraDepth
        {
            get { return 1f; }
        }

        public virtual void OnAwake()
        {
        }

        public virtual void OnUpdate()
        {
        }

        public virtual void OnLateUpdate()
        {
        }


        public virtual void BindInf(BaseGameState state)
        {
            state.SceneControllerLogic = this;
            // Needs state.SceneController to be set; the camera is searched under that component,
            // not under ScenceObj.
            StateCamera = UIUtils.getInstance.FindFunc<Camera>(state.SceneController.transform, "ScenceCamera");
        }

    }
}
