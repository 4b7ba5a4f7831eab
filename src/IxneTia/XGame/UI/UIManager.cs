using UnityEngine;
using UnityEngine.Rendering.Universal;

namespace IxneTia.XGame.UI
{
    /// <summary>
    /// Points the UI canvases at the current screen's camera, or at the dedicated UI camera.
    /// </summary>
    public class UIManager : CommonControllerLogic
    {
        public float StatusBar { get; private set; }
        public float HomeIndicator { get; private set; }
        public bool HasObstructions { get; private set; }

        public Camera UICamera;
        public Canvas MainCanvas;
        public Canvas OverlayCanvas;
        public GameState.XGGameStateManager GameStateManager;

        public Camera CurrentCamera { get; private set; }

        public void Init()
        {
            // Sets the UI camera to overlay render type so it can be stacked on top of a screen's
            // scene camera in URP.
            UICamera.GetUniversalAdditionalCameraData().renderType = UnityEngine.Rendering.Universal.CameraRenderType.Overlay;
        }

        public void OnUpdate()
        {
        }

        /// <summary>
        /// Both canvases share one camera and one plane distance, so their content renders at the
        /// same depth. The UI camera goes back to overlay, to be stacked on the scene camera.
        /// </summary>
        public void SetMainCamera(Camera camera, float depth)
        {
            UICamera.GetUniversalAdditionalCameraData().renderType = CameraRenderType.Overlay;
            CurrentCamera = camera;
            MainCanvas.worldCamera = CurrentCamera;
            OverlayCanvas.worldCamera = CurrentCamera;
            MainCanvas.planeDistance = depth;
            OverlayCanvas.planeDistance = depth;
        }

        /// <summary>
        /// Used for screens without a scene. An overlay camera draws only when stacked, so the UI
        /// camera renders here as a base camera of its own.
        /// </summary>
        public void EnableUICamera()
        {
            UICamera.GetUniversalAdditionalCameraData().renderType = CameraRenderType.Base;
            MainCanvas.worldCamera = UICamera;
            OverlayCanvas.worldCamera = UICamera;
            UICamera.enabled = true;
        }

        public override void BindUI()
        {
             UICamera = UIUtils.getInstance.FindFunc<Camera>(Parent, "UICamera");

            MainCanvas = UIUtils.getInstance.FindFunc<Canvas>(Parent, "UICanvas");

            OverlayCanvas = UIUtils.getInstance.FindFunc<Canvas>(Parent, "OverlayCanvas");

        }
    }
}
