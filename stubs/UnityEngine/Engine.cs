// Stand-in for the rest of Unity's UnityEngine namespace that this client calls: Application (its
// paths are settings), Debug (to standard error), Input (keys fed by the host), Random, Resources
// (layout files), Screen, QualitySettings, vectors, Camera, Canvas and CanvasGroup. Nothing renders.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>The project's Assets folder; StreamingAssets and Resources lie under it.</summary>
        public static string dataPath { get; set; } = Path.GetFullPath("Assets");
        public static string streamingAssetsPath => Path.Combine(dataPath, "StreamingAssets");
        public static string persistentDataPath { get; set; } = Path.GetFullPath("PersistentData");
        public static string identifier { get; set; } = "com.DefaultCompany.HotFix";

        /// <summary>Raised by Quit, after every behaviour has had OnApplicationQuit; the host ends then.</summary>
        public static event Action quitting;

        /// <summary>Set by Quit: a player that has quit runs no more frames, until the scene is reset.</summary>
        internal static bool hasQuit;

        public static void Quit()
        {
            hasQuit = true;
            Scene.SendAll("OnApplicationQuit");
            quitting?.Invoke();
        }
    }

    public class Logger
    {
        public bool logEnabled { get; set; } = true;
    }

    public static class Debug
    {
        public static Logger unityLogger { get; } = new Logger();

        public static void Log(object message) => Write("", message);

        public static void LogError(object message) => Write("Error: ", message);

        public static void LogException(Exception exception) => Write("Exception: ", exception);

        private static void Write(string level, object message)
        {
            if (unityLogger.logEnabled)
            {
                Console.Error.WriteLine(level + message);
            }
        }
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Return = 13,
        Escape = 27,
        Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        /// <summary>True during the frame after the host pressed the key.</summary>
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

        /// <summary>The host's keyboard: the key counts as pressed in the next frame.</summary>
        public static void PressKey(KeyCode key) => keysDown.Add(key);
    }

    public static class Random
    {
        private static readonly System.Random Source = new System.Random();

        /// <summary>From min up to, not including, max.</summary>
        public static int Range(int min, int max) => max <= min ? min : Source.Next(min, max);

        /// <summary>From min to max, both included.</summary>
        public static float Range(float min, float max) => min + (float)Source.NextDouble() * (max - min);
    }

    public static class Resources
    {
        /// <summary>
        /// Builds the prefab kept in Assets/Resources/&lt;path&gt;.layout, outside the scene; null when there
        /// is none. One line an object: two spaces of indent a level, "!" before the name of an object
        /// that starts inactive, then the name and, after " : ", its component types.
        /// </summary>
        public static Object Load(string path)
        {
            var file = Path.Combine(Application.dataPath, "Resources", path + ".layout");
            if (!File.Exists(file))
            {
                return null;
            }
            var levels = new List<Transform>();
            foreach (var raw in File.ReadAllLines(file))
            {
                var line = raw.TrimEnd('\r');
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                {
                    continue;
                }
                int depth = (line.Length - line.TrimStart(' ').Length) / 2;
                var text = line.Substring(depth * 2);
                bool active = !text.StartsWith("!");
                text = active ? text : text.Substring(1);
                int split = text.IndexOf(" : ", StringComparison.Ordinal);
                var go = new GameObject(split < 0 ? text : text.Substring(0, split), false);
                if (split >= 0)
                {
                    foreach (var typeName in text.Substring(split + 3).Split(','))
                    {
                        go.AddComponent(ComponentType(typeName.Trim(), file));
                    }
                }
                go.SetActive(active);
                if (depth > 0)
                {
                    go.transform.SetParent(levels[depth - 1], false);
                }
                levels.RemoveRange(depth, levels.Count - depth);
                levels.Add(go.transform);
            }
            return levels.Count > 0 ? levels[0].gameObject : null;
        }

        private static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>();

        private static Type ComponentType(string name, string file)
        {
            if (!Types.TryGetValue(name, out var found))
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    foreach (var type in assembly.GetTypes())
                    {
                        if (type.Name == name && typeof(Component).IsAssignableFrom(type))
                        {
                            found = type;
                        }
                    }
                }
                Types[name] = found ?? throw new FormatException(file + ": no component type " + name);
            }
            return found;
        }
    }

    public static class Screen
    {
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public enum SkinWeights
    {
        None = 0,
        OneBone = 1,
        TwoBones = 2,
        FourBones = 4,
        Unlimited = 255,
    }

    public static class QualitySettings
    {
        public static SkinWeights skinWeights { get; set; } = SkinWeights.FourBones;
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero => new Vector3(0, 0, 0);

        public static Vector3 LerpUnclamped(Vector3 a, Vector3 b, float t) =>
            new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);

        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public class Camera : Behaviour
    {
    }

    public class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }
        public float planeDistance { get; set; } = 100;
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
    }
}
