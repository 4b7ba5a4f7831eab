// Stand-in for Unity's player loop and scene: the scene's objects, the messages Unity sends
// (Awake, Start, FixedUpdate, Update, LateUpdate, OnDestroy, OnApplicationQuit), coroutines and a
// fixed time step. A host program calls PlayerLoop.Step once a frame, as the engine would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        /// <summary>One frame: Start, FixedUpdate, Update, tweens, coroutines, LateUpdate; none after Quit.</summary>
        public static void Step()
        {
            if (Application.hasQuit)
            {
                return;
            }
            Time.frameCount++;
            foreach (var b in Scene.Behaviours())
            {
                if (!b.started)
                {
                    b.started = true;
                    Scene.Send(b, "Start");
                }
            }
            // FixedUpdate runs exactly once per Step; Unity runs it zero or more times a frame, as
            // many as fixed time steps have passed.
            Scene.SendAll("FixedUpdate");
            Scene.SendAll("Update");
            DG.Tweening.DOTween.Update(Time.deltaTime);
            foreach (var coroutine in Scene.coroutines.ToArray())
            {
                if (coroutine.done || !coroutine.owner || !coroutine.owner.gameObject.activeInHierarchy)
                {
                    Scene.coroutines.Remove(coroutine);
                }
                else if (coroutine.Ready())
                {
                    coroutine.Run();
                }
            }
            Scene.SendAll("LateUpdate");
            Input.keysDown.Clear();
        }

        /// <summary>Destroys every object and drops coroutines, tweens and keys: a new, empty scene.</summary>
        public static void Reset()
        {
            foreach (var root in Scene.roots.ToArray())
            {
                Scene.Destroy(root);
            }
            Scene.coroutines.Clear();
            DG.Tweening.DOTween.Clear();
            Input.keysDown.Clear();
            Time.frameCount = 0;
            Application.hasQuit = false;
        }
    }

    internal static class Scene
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly Dictionary<(Type, string), MethodInfo> Messages = new Dictionary<(Type, string), MethodInfo>();

        internal static IEnumerable<GameObject> All()
        {
            var stack = new Stack<Transform>();
            for (int i = roots.Count - 1; i >= 0; i--)
            {
                stack.Push(roots[i].transform);
            }
            while (stack.Count > 0)
            {
                var t = stack.Pop();
                yield return t.gameObject;
                for (int i = t.childCount - 1; i >= 0; i--)
                {
                    stack.Push(t.GetChild(i));
                }
            }
        }

        internal static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (var go in All())
            {
                if (go.activeInHierarchy)
                {
                    foreach (var c in go.components)
                    {
                        if (c is MonoBehaviour b && b.enabled)
                        {
                            list.Add(b);
                        }
                    }
                }
            }
            return list;
        }

        internal static bool InScene(GameObject go)
        {
            var t = go.transform;
            while (t.parent != null)
            {
                t = t.parent;
            }
            return roots.Contains(t.gameObject);
        }

        internal static void SendAll(string message)
        {
            foreach (var b in Behaviours())
            {
                if (b.isActiveAndEnabled)
                {
                    Send(b, message);
                }
            }
        }

        /// <summary>Calls the message method if the behaviour has one; an exception is logged, as in Unity.</summary>
        internal static void Send(Component c, string message)
        {
            if (!(c is MonoBehaviour))
            {
                return;
            }
            var type = c.GetType();
            if (!Messages.TryGetValue((type, message), out var method))
            {
                for (var t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                Messages[(type, message)] = method;
            }
            try
            {
                // A message method that returns an IEnumerator (such as a coroutine Start) is
                // called but its enumerator is dropped, so it never runs past its first yield;
                // Unity starts it as a coroutine.
                method?.Invoke(c, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        /// <summary>Awake for every component of an active object in the scene that has not had it yet.</summary>
        internal static void Awaken(GameObject go)
        {
            if (!go.activeInHierarchy || !InScene(go))
            {
                return;
            }
            foreach (var c in go.components.ToArray())
            {
                if (!c.awoken)
                {
                    c.awoken = true;
                    Send(c, "Awake");
                }
            }
            for (int i = 0; i < go.transform.childCount; i++)
            {
                Awaken(go.transform.GetChild(i).gameObject);
            }
        }

        internal static GameObject Instantiate(GameObject original)
        {
            var copy = Copy(original, null);
            copy.name = original.name + "(Clone)";
            roots.Add(copy);
            Awaken(copy);
            return copy;
        }

        private static GameObject Copy(GameObject original, Transform parent)
        {
            var copy = new GameObject(original.name, false);
            copy.SetActive(original.activeSelf);
            foreach (var c in original.components)
            {
                if (c != original.transform || c is RectTransform)
                {
                    // Only each component's type is copied, so the clone's components hold fresh
                    // defaults, and tag and layer are not copied; Unity's Instantiate copies
                    // serialized field values, tag and layer.
                    copy.AddComponent(c.GetType());
                }
            }
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.SetParent(parent, false);
            for (int i = 0; i < original.transform.childCount; i++)
            {
                Copy(original.transform.GetChild(i).gameObject, copy.transform);
            }
            return copy;
        }

        internal static void Destroy(Object obj)
        {
            if (!obj)
            {
                return;
            }
            var go = (GameObject)obj;
            go.transform.Detach();
            Destroyed(go);
        }

        private static void Destroyed(GameObject go)
        {
            for (int i = 0; i < go.transform.childCount; i++)
            {
                Destroyed(go.transform.GetChild(i).gameObject);
            }
            foreach (var c in go.components)
            {
                if (c.awoken)
                {
                    Send(c, "OnDestroy");
                }
                c.destroyed = true;
            }
            go.destroyed = true;
        }
    }

    public class YieldInstruction
    {
    }

    /// <summary>A routine that waits for null (the next frame), a nested IEnumerator or an AsyncOperation.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal bool done;
        private readonly Stack<IEnumerator> Routines = new Stack<IEnumerator>();
        private object WaitFor;
        private int YieldFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            Routines.Push(routine);
        }

        internal bool Ready()
        {
            if (Time.frameCount <= YieldFrame)
            {
                return false;
            }
            return !(WaitFor is AsyncOperation operation) || operation.isDone;
        }

        internal void Run()
        {
            while (Routines.Count > 0)
            {
                var routine = Routines.Peek();
                try
                {
                    if (!routine.MoveNext())
                    {
                        Routines.Pop();
                        continue;
                    }
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    break;
                }
                if (routine.Current is IEnumerator nested)
                {
                    Routines.Push(nested);
                    continue;
                }
                // A yielded Coroutine is neither an IEnumerator nor an AsyncOperation, so it only
                // delays this routine one frame; in Unity the caller waits until that coroutine
                // finishes.
                WaitFor = routine.Current;
                YieldFrame = Time.frameCount;
                return;
            }
            done = true;
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }

    public static class Time
    {
        private static readonly System.Diagnostics.Stopwatch Clock = System.Diagnostics.Stopwatch.StartNew();

        /// <summary>Every frame lasts this long (a fixed step of 1/30 s unless set).</summary>
        public static float captureDeltaTime { get; set; } = 1f / 30f;
        /// <summary>
        /// Always equals captureDeltaTime, so setting it to 0 makes every frame 0 s long; Unity
        /// measures real frame time when captureDeltaTime is 0.
        /// </summary>
        public static float deltaTime => captureDeltaTime;
        public static int frameCount { get; internal set; }
        /// <summary>
        /// Counts from the Time class's static initialization, not from application start.
        /// </summary>
        public static float realtimeSinceStartup => (float)Clock.Elapsed.TotalSeconds;
    }
}
