/*
 * MonoBehaviour base for a state's scene component; its update hooks and camera depth of 1 are
 * empty defaults for subclasses to override.
 */
using IxneTia.XGame.GameState;
using UnityEngine;

namespace IxneTia.XGame.States
{
    public  class SceneController : MonoBehaviour
    {
        public XGGameStateManager GameStateManager;

        public Camera StateCamera;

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


    }
}
