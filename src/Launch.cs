using System;
using UnityEngine;
using IxneTia.XGame;

/// <summary>
/// The boot scene's component: starts the hot-fix Main and forwards Unity's per-frame messages to
/// the actions that Main sets once its data has loaded.
/// </summary>
public class Launch : MonoBehaviour
{
    public static Action OnUpdate;
    public static Action OnLateUpdate;
    public static Action OnFixedUpdate;
    public static Action OnApplicationQuitAction;

    private void Start()
    {
        Main.Start(false, this);
    }

    private void Update()
    {
        OnUpdate?.Invoke();
    }

    private void LateUpdate()
    {
        OnLateUpdate?.Invoke();
    }

    private void FixedUpdate()
    {
        OnFixedUpdate?.Invoke();
    }

    private void OnApplicationQuit()
    {
        OnApplicationQuitAction?.Invoke();
    }
}
