/*
 * MonoBehaviour base for a state's UI component, holding its manager reference and empty lifecycle
 * hooks; unlike the other hooks, OnLoad is not virtual.
 */
using IxneTia.XGame.GameState;
using UnityEngine;

namespace IxneTia.XGame.UI.Controllers
{
    public class UIController : MonoBehaviour
    {
        public XGGameStateManager GameStateManager;

        public virtual void OnAwake()
        {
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
        }


    }
}
