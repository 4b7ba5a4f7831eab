/*
 * Shared UI helpers reached through the SingletonX accessor. They check whether a screen point
 * hits UI drawn by a GraphicRaycaster, search depth-first for a named descendant Transform or
 * component, and set the global skin weight quality.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class UIConstData {
    /// <summary>
    /// 双击的时间
    /// </summary>
    public const int TOUCHCOUNTMAX = 2;
}
public class UIUtils : SingletonX<UIUtils> {
    /// <summary>
    /// Returns false before any raycast when there is no EventSystem or the current pointer is not
    /// over UI. Only the later raycast uses the given position.
    /// </summary>
    public bool Raycast(Vector2 position) {
        if (!EventSystem.current||!EventSystem.current.IsPointerOverGameObject())//确认此位置是否是ui
        {
            return false;
        }

        PointerEventData eventData = new PointerEventData(EventSystem.current) {
            pressPosition = position,
            position = position
        };
        List<RaycastResult> result = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventData, result);
        // RaycastAll sorts its hits, so this tests only the frontmost one.
        return result.Count > 0 && result[0].module is GraphicRaycaster;
    }
    public T FindFunc<T>(Transform parent, string targetName)where T:Component
    {
        Transform _go = parent.Find(targetName);
        if(_go != null)
        {
            return _go.GetComponent<T>();
        }
        for (int i = 0; i < parent.childCount; i++)
        {
            _go = FindFunc(parent.GetChild(i),targetName);
            if(_go != null)
            {
                return _go.GetComponent<T>();
            }
        }

        return _go != null ? _go.GetComponent<T>() : default;
    }
    /// <summary>
    /// At each level, a direct child named targetName wins before any descent. For example, if the
    /// children are A, which holds X, and X itself, the direct X is returned.
    /// </summary>
    public Transform FindFunc(Transform parent, string targetName)
    {
        Transform _go = parent.Find(targetName);
        if (_go != null) return _go;
        for (int i = 0; i < parent.childCount; i++)
        {
            _go = FindFunc(parent.GetChild(i), targetName);
            if (_go != null) return _go;
        }
        // Reached only when nothing matched, so this returns null.
        return _go;
    }
    public void SetSkinWeight(SkinWeights weight)
    {
        QualitySettings.skinWeights = weight;
    }
    public override void Dispose() {
        
    }
}
