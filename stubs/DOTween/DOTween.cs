// Stand-in for DOTween (DG.Tweening): value tweens that move linearly over the player loop's frames,
// run OnComplete at their end and can be killed. Only what this client calls.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    public delegate void TweenCallback();

    public abstract class Tween
    {
        internal TweenCallback onComplete;
        internal float duration;
        internal float elapsed;

        /// <summary>Sets the value for the share of the duration that has passed (0..1).</summary>
        internal abstract void Apply(float share);
    }

    public class Tweener : Tween
    {
        private readonly DOSetter<Vector3> Setter;
        private readonly Vector3 Start;
        private readonly Vector3 End;

        internal Tweener(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue)
        {
            Setter = setter;
            Start = getter();
            End = endValue;
        }

        internal override void Apply(float share) => Setter(Vector3.LerpUnclamped(Start, End, share));
    }

    public static class DOTween
    {
        private static readonly List<Tween> Tweens = new List<Tween>();

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            var tween = new Tweener(getter, setter, endValue) { duration = duration };
            Tweens.Add(tween);
            return tween;
        }

        /// <summary>Called by the player loop once a frame.</summary>
        internal static void Update(float deltaTime)
        {
            foreach (var tween in Tweens.ToArray())
            {
                if (!Tweens.Contains(tween))
                {
                    continue;
                }
                tween.elapsed += deltaTime;
                bool complete = tween.elapsed >= tween.duration;
                Run(() => tween.Apply(complete ? 1 : tween.elapsed / tween.duration));
                if (complete)
                {
                    Kill(tween, true);
                }
            }
        }

        /// <summary>Stops the tween; with complete, it first jumps to its end and runs OnComplete.</summary>
        internal static void Kill(Tween tween, bool complete)
        {
            if (Tweens.Remove(tween) && complete)
            {
                Run(() => tween.Apply(1));
                Run(() => tween.onComplete?.Invoke());
            }
        }

        internal static void Clear() => Tweens.Clear();

        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false) => DOTween.Kill(t, complete);
    }

    public static class ShortcutExtensions
    {
        /// <summary>Kills the tweens whose target is this component; DOTween.To gives a tween no target, so there are none.</summary>
        public static int DOKill(this Component target, bool complete = false) => 0;
    }
}
