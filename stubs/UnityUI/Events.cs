// Stand-in for Unity (UnityEngine.Events): UnityAction delegates and UnityEvent listener lists, called in order.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal abstract void RemoveAll();
        public void RemoveAllListeners() => RemoveAll();
    }

    public class UnityEvent : UnityEventBase
    {
        List<UnityAction> calls = new List<UnityAction>();
        public void AddListener(UnityAction call) => calls.Add(call);
        /// <summary>
        /// List.Remove drops only the first matching listener here, while Unity removes every entry
        /// with the same target and method.
        /// </summary>
        public void RemoveListener(UnityAction call) => calls.Remove(call);
        internal override void RemoveAll() => calls.Clear();
        public void Invoke() { foreach (var c in calls.ToArray()) c(); }
        // A copy for a cloned component: the same listeners in a list of its own.
        internal UnityEvent CopyTo(UnityEvent copy) { copy.calls = new List<UnityAction>(calls); return copy; }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) => calls.Add(call);
        public void RemoveListener(UnityAction<T0> call) => calls.Remove(call);
        internal override void RemoveAll() => calls.Clear();
        public void Invoke(T0 arg0) { foreach (var c in calls.ToArray()) c(arg0); }
        internal UnityEvent<T0> CopyTo(UnityEvent<T0> copy) { copy.calls = new List<UnityAction<T0>>(calls); return copy; }
    }
}
