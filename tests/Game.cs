using System.IO;
using IxneTia.GameEventSystem;
using IxneTia.StateManagement;
using IxneTia.XGame;
using IxneTia.XGame.GameState;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Starts the game as the host does (the "UI" root, a Launch component, the player loop), on a
/// fresh scene and fresh game statics, and acts as the player.
/// </summary>
internal static class Game
{
    internal static readonly string Assets = FindAssets();

    internal static XGGameStateManager States => Main.Instance.GameStateManager;

    /// <summary>Boots with a new, empty persistentDataPath unless one is given.</summary>
    internal static void Boot(string dataPath = null, string assets = null)
    {
        // Ends the previous game as quitting does, even when its Launch is gone with its scene.
        if (Main.Instance != null)
        {
            Launch.OnApplicationQuitAction?.Invoke();
        }
        PlayerLoop.Reset();
        Launch.OnUpdate = Launch.OnLateUpdate = Launch.OnFixedUpdate = Launch.OnApplicationQuitAction = null;
        GameEventDispatcher.Inst.clearEvents();
        StateManager.IsActionAndUpdateBlocked = false;
        StateManager.StateChanging = StateManager.StateChangedInternal = StateManager.ActionTriggeredInUpdate = false;
        Application.dataPath = assets ?? Assets;
        Application.persistentDataPath = dataPath ?? NewFolder();
        var ui = (GameObject)Object.Instantiate(Resources.Load("UI"));
        ui.name = "UI";
        new GameObject("Launch").AddComponent<Launch>();
    }

    /// <summary>Boots and runs until the loading screen has closed over the log-on screen.</summary>
    internal static void BootToLogOn(string dataPath = null)
    {
        Boot(dataPath);
        Frames(300);
    }

    internal static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            PlayerLoop.Step();
        }
    }

    internal static string NewFolder() => Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    internal static string CopyAssets()
    {
        var assets = NewFolder();
        foreach (var file in Directory.GetFiles(Assets, "*", SearchOption.AllDirectories))
        {
            var copy = Path.Combine(assets, Path.GetRelativePath(Assets, file));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy);
        }
        return assets;
    }

    internal static GameObject Find(string name) => UIUtils.getInstance.FindFunc(GameObject.Find("UI").transform, name)?.gameObject;

    internal static T Get<T>(string name) where T : Component => Find(name).GetComponent<T>();

    internal static bool Shown(string name) => Find(name) is GameObject go && go.activeInHierarchy;

    internal static string Text(string name) => Get<UnityEngine.UI.Text>(name).text;

    /// <summary>A touch on the object, as the host sends it, without running a frame.</summary>
    internal static void Touch(string name)
    {
        var go = Find(name);
        var touch = new PointerEventData(EventSystem.current) { pointerEnter = go };
        ExecuteEvents.ExecuteHierarchy(go, touch, ExecuteEvents.pointerDownHandler);
        ExecuteEvents.ExecuteHierarchy(go, touch, ExecuteEvents.pointerUpHandler);
        ExecuteEvents.ExecuteHierarchy(go, touch, ExecuteEvents.pointerClickHandler);
    }

    /// <summary>A touch, then one frame, as the host's click.</summary>
    internal static void Click(string name)
    {
        Touch(name);
        PlayerLoop.Step();
    }

    private static string FindAssets()
    {
        var dir = new DirectoryInfo(System.AppContext.BaseDirectory);
        while (!Directory.Exists(Path.Combine(dir.FullName, "Assets", "Resources")))
        {
            dir = dir.Parent;
        }
        return Path.Combine(dir.FullName, "Assets");
    }
}
