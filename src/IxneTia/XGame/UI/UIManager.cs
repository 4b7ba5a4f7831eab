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
        /// same depth.
        /// </summary>
        public void SetMainCamera(Camera camera, float depth)
        {
            CurrentCamera = camera;
            MainCanvas.worldCamera = CurrentCamera;
            OverlayCanvas.worldCamera = CurrentCamera;
            MainCanvas.planeDistance = depth;
            OverlayCanvas.planeDistance = depth;
        }

        /// <summary>
        /// Used for screens without a scene. The UI camera must be enabled here because as an
        /// overlay camera it only draws when stacked or enabled on its own.
        /// </summary>
        public void EnableUICamera()
        {
            MainCanvas.worldCamera = UICamera;
            OverlayCanvas.worldCamera = UICamera;
            UICamera.enabled = true;
        }

        public override void BlindUI()
        {
             UICamera = UIUtils.getInstance.FindFunc<Camera>(Parent, "UICamera");

            MainCanvas = UIUtils.getInstance.FindFunc<Canvas>(Parent, "UICanvas");

            OverlayCanvas = UIUtils.getInstance.FindFunc<Canvas>(Parent, "OverlayCanvas");

        }
    }
}
