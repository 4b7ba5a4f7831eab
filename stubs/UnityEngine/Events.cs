// Stand-in for Unity's UnityEngine.Events: actions and the events that UI widgets raise.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent
    {
        private readonly List<UnityAction> Calls = new List<UnityAction>();

        public void AddListener(UnityAction call) => Calls.Add(call);

        /// <summary>
        /// Clears every listener here; Unity's RemoveAllListeners keeps persistent listeners set in
        /// the Inspector, which this stub lacks.
        /// </summary>
        public void RemoveAllListeners() => Calls.Clear();

        public void Invoke()
        {
            foreach (var call in Calls.ToArray())
            {
                call();
            }
        }
    }

    public class UnityEvent<T0>
    {
        private readonly List<UnityAction<T0>> Calls = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => Calls.Add(call);

        public void RemoveAllListeners() => Calls.Clear();

        public void Invoke(T0 arg0)
        {
            foreach (var call in Calls.ToArray())
            {
                call(arg0);
            }
        }
    }
}
