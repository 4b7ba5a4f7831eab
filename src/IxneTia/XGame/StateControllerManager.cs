/*
 * Loads and tears down the scene and UI prefabs for each game state, and keeps LoadedStates in the
 * order they were opened, newest last. A fullscreen state hides every state loaded before it, and
 * removing a state reveals states from the top down to the next fullscreen one. Only visible
 * states receive the per-frame OnUpdate and OnLateUpdate calls, oldest state first. Init must run
 * before the first InstantiateState, and BindUI must have found the canvas roots before UI prefabs
 * are parented under them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using IxneTia.CommonUtils;
using IxneTia.XGame.States;
using IxneTia.XGame.UI.Controllers;
using IxneTia.XGame.GameState;

namespace IxneTia.XGame
{
    public class StateControllerManager : CommonControllerLogic
    {
        private Transform TransformRootUIMain;
        private Transform TransformRootUIDebug;
        private Transform TransformRootUIOverlay;
        private Transform TransformRootUIHome;

        /// <summary>
        /// Kept in open order; which states are visible follows from the Data.IsFullscreen flags
        /// along this list.
        /// </summary>
        private List<BaseGameState> LoadedStates;

        public XGGameStateManager GameStateManager;


        //=====current game states Manager=====
        private static XGGameStateManager CurrentGameStateManager;

        /// <summary>
        /// Returns the static manager reference shared by all instances. LoadState sets it when it
        /// places a main or home UI prefab, and it is null until then.
        /// </summary>
        public static XGGameStateManager GetCurrentGameStateManager() { return CurrentGameStateManager; }

        public void Init()
        {
            // Capacity 2 is only an initial size; the list grows as states are stacked.
            LoadedStates = new List<BaseGameState>(2);
        }

        public void InstantiateState(BaseGameState state)
        {
            LoadState(state);
            LoadedStates.Add(state);
            // Walk from the newest state down. Once a fullscreen state has been passed, every
            // older state is hidden and its UI object deactivated. Example: adding C to A
            // (fullscreen), B (fullscreen): C leaves the flag false, B sets it, and A is hidden.
            // Nothing is shown again here; DestroyState does that.
            bool foundFullscreen = false;
            for (int i = LoadedStates.Count - 1 ; i >= 0 ; --i)
            {
                if (foundFullscreen)
                {
                    LoadedStates[i].IsVisible = false;
                    if(LoadedStates[i].UIControllerObj != null)
                    {
                        LoadedStates[i].UIControllerObj.SetActive(false);
                    }
                }
                else
                {
                    foundFullscreen = LoadedStates[i].Data.IsFullscreen;
                }
            }
            // The logic objects are awakened only if the state already has them; their own
            // constructors attach them, not this method.
            if (state.SceneControllerLogic != null)
            {
                state.SceneControllerLogic.OnAwake();
            }
            if(state.UIControllerLogic != null)
            {
                state.UIControllerLogic.OnAwake();
            }
            
        }

        public void DestroyState(BaseGameState state)
        {
            // Hidden and unloaded first, so its UI logic's OnDestroy runs while the state's
            // objects still exist.
            state.IsVisible = false;
            state.OnUnload();
            if(state.ScenceObj != null)
            {
                GameObject.Destroy(state.ScenceObj.gameObject);
                state.ScenceObj = null;
            }
            if(state.UIControllerObj != null)
            {
                GameObject.Destroy(state.UIControllerObj.gameObject);
                state.UIControllerObj = null;
            }
            LoadedStates.Remove(state);
            // Reveal from the newest state down, stopping after the first fullscreen one, which is
            // shown too. Example: destroying C from A (fullscreen), B, C shows B, then shows A and
            // stops.
            for (int i = LoadedStates.Count - 1 ; i >= 0 ; --i)
            {
                if(LoadedStates[i].UIControllerObj != null)
                {
                    LoadedStates[i].UIControllerObj.gameObject.SetActive(true);
                }
                LoadedStates[i].IsVisible = true;
                if (LoadedStates[i].Data.IsFullscreen)
                {
                    break;
                }
            }
        }

        public void OnUpdate()
        {
            // Scene logic runs before UI logic, and hidden states are skipped entirely.
            for(int i = 0; i < LoadedStates.Count; i++)
            {
                if (LoadedStates[i].IsVisible)
                {
                    if (LoadedStates[i].SceneControllerLogic != null)
                    {
                        LoadedStates[i].SceneControllerLogic.OnUpdate();
                    }
                    if (LoadedStates[i].UIControllerLogic != null)
                    {
                        LoadedStates[i].UIControllerLogic.OnUpdate();
                    }
                }
            }
        }

        public void OnLateUpdate()
        {
            for (int i = 0; i < LoadedStates.Count; i++)
            {
                if (LoadedStates[i].IsVisible)
                {
                    if (LoadedStates[i].SceneControllerLogic != null)
                    {
                        LoadedStates[i].SceneControllerLogic.OnLateUpdate();
                    }
                    if (LoadedStates[i].UIControllerLogic != null)
                    {
                        LoadedStates[i].UIControllerLogic.OnLateUpdate();
                    }
                }
            }
        }

        private void LoadState(BaseGameState state)
        {
            GameObject obj = null;
            // A missing asset, or one that is not a GameObject, leaves obj null, so no scene
            // object is created.
            if (state.Data.ScenceUri != null && !state.Data.ScenceUri.Equals(string.Empty))
            {
                obj = Resources.Load(state.Data.ScenceUri) as GameObject;
            }
            if (obj != null)
            {
                var newObj = GameObject.Instantiate(obj);
                // Drops the (Clone) suffix Unity adds, so the instance keeps the prefab's name;
                // the scene object is not parented.
                newObj.transform.name = newObj.transform.name.Replace("(Clone)", "");
                state.ScenceObj = newObj;
            }

            obj = null;
            if (state.Data.ControlUri != null && !state.Data.ControlUri.Equals(string.Empty))
            {
                obj = Resources.Load(state.Data.ControlUri) as GameObject;
            }
            if (obj != null)
            {
                var newObj = GameObject.Instantiate(obj);
                newObj.transform.name = newObj.transform.name.Replace("(Clone)", "");
                // Overlay interfaces go under the overlay root. They are recorded on the state
                // too, so the hide, reveal and destroy passes reach them.
                if (state.Data.OverlayUI)
                {
                    newObj.transform.SetParent(TransformRootUIOverlay, false);
                    state.UIControllerObj = newObj;
                }
                else
                {
                    // Home UI goes under the MainHomeCanvas root and everything else under
                    // MainCanvas, both found by BindUI.
                    if (state.Data.HomeUI)
                    {
                        newObj.transform.SetParent(TransformRootUIHome, false);
                    }
                    else
                    {
                        newObj.transform.SetParent(TransformRootUIMain, false);
                    }
                    // Only main and home interfaces update the static manager reference.
                    CurrentGameStateManager = GameStateManager;
                    state.UIControllerObj = newObj;
                }
                // Set only when a UI prefab was placed; a state with just a scene prefab keeps
                // whatever IsVisible held before.
                state.IsVisible = true;
            }
        }

        public Transform GetUIMainTransform()
        {
            return TransformRootUIMain;
        }
        public Transform GetUIOverlayTransform()
        {
            return TransformRootUIOverlay;
        }
        public Transform GetUIDebugTransform()
        {
            return TransformRootUIDebug;
        }

        public override void BindUI()
        {
            // Roots are looked up by child name under Parent; the overlay root is the object named
            // Guide.
            TransformRootUIMain = UIUtils.getInstance.FindFunc<RectTransform>(Parent, "MainCanvas");
            TransformRootUIOverlay = UIUtils.getInstance.FindFunc<RectTransform>(Parent, "Guide");
            TransformRootUIHome = UIUtils.getInstance.FindFunc<RectTransform>(Parent, "MainHomeCanvas");

        }
    }
}
