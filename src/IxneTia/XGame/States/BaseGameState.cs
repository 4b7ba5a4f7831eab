/*
 * Base class for every game state. It carries the state's config Data, the scene and UI objects
 * StateControllerManager creates for it, and the logic objects that drive them. By default it
 * handles no action and passes each one to the state below through FireUnhandledAction. On entry
 * it points the UI at either the state's scene camera or the standalone UI camera.
 */
using IxneTia.StateManagement;
using IxneTia.XGame.GameState;
using IxneTia.XGame.UI.Controllers;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using IxneTia.CommonUtils;

namespace IxneTia.XGame.States
{
    public class BaseGameState : StateManager<BaseGameState, GameAction>.State
    {
        protected XGGameStateManager GameStateManager;
        public bool IsVisible;
        public float LoadStateTimeStart;
        /// <summary>
        /// Reads Data.Name, so it needs Data to be set.
        /// </summary>
        protected string Tag {get {return Data.Name;} }
        public XGGameStateManager GameStateManagerX { get { return this.GameStateManager; } }

        public StatesData.StateData Data;
        public SceneController SceneController;
        public UIController UIController;

        public GameObject ScenceObj;
        public GameObject UIControllerObj;

        public UIControllerLogic UIControllerLogic;
        public SceneControllerLogic SceneControllerLogic;

        public StatesData.GameStates GameState { get; private set; }

        public BaseGameState(XGGameStateManager stateManager,StatesData.GameStates gameState)
            : base(stateManager)
        {
            GameStateManager = stateManager;
            GameState = gameState;
        }

        public override void OnAction(GameAction gameAction, object data)
        {
            // Subclasses override this to handle their own actions and call back here for the
            // rest.
            GameStateManager.FireUnhandledAction(gameAction, data);
        }

        public virtual void OnLoad(BaseGameState previousState, object data)
        {
            // Uses unscaled real time; XGGameStateManager clears the value in its late update.
            LoadStateTimeStart = Time.realtimeSinceStartup;
            if(UIControllerLogic != null)
            {
                UIControllerLogic.OnLoad();
            }
        }

        public virtual void OnUnload()
        {
            UIControllerLogic.OnDestroy();
        }

        public override void OnEnter(BaseGameState previousState, object data)
        {
            if (ScenceObj != null)
            {
                // The scene camera is the child named ScenceCamera. It becomes the canvases'
                // camera with plane distance 1, and the UI camera is added to its stack only once,
                // so re-entering the state does not stack it twice.
                var camera = UIUtils.instance.FindFunc<Camera>(ScenceObj.transform, "ScenceCamera");
                if(camera != null)
                {
                    GameStateManager.UIManager.SetMainCamera(camera, 1);
                    if(!camera.GetUniversalAdditionalCameraData().cameraStack.Contains(GameStateManager.UIManager.UICamera))
                    {
                        camera.GetUniversalAdditionalCameraData().cameraStack.Add(GameStateManager.UIManager.UICamera);
                    }
                    
                }
            }
            else
            {
                // Without a scene object, the UI camera renders on its own as a base camera.
                GameStateManager.UIManager.EnableUICamera();
            }
        }

        public override void OnExit(BaseGameState nextState, object data)
        {
        }
    }
}
