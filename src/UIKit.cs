using UnityEngine;
using IxneTia.XGame.GameState;
using IxneTia.XGame.States;
using IxneTia.XGame.UI;

/// <summary>
/// UI helpers shared by the screens.
/// </summary>
public static class UIKit
{
    /// <summary>A click on the button fires the action, with data, on the state manager.</summary>
    public static void RegisterBtn(XGGameStateManager manager, GameActionButton btn, GameAction action, object data = null)
    {
        btn.RegisterClick(manager, action, data);
    }

    /// <summary>The T of each child of parent, in child order.</summary>
    public static void GetListItems<T>(out T[] items, Transform parent) where T : Component
    {
        items = new T[parent.childCount];
        for (int i = 0; i < items.Length; i++)
        {
            items[i] = parent.GetChild(i).GetComponent<T>();
        }
    }

    /// <summary>Shows (alpha 1, interactable, blocks raycasts) or hides the group.</summary>
    public static void SetCGState(this CanvasGroup cg, bool state)
    {
        cg.alpha = state ? 1 : 0;
        cg.interactable = state;
        cg.blocksRaycasts = state;
    }
}
