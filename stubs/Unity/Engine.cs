// Stand-in for Unity's player loop: the scene's objects, Awake/Start/Update, Invoke timers and coroutines
// on one frame clock that the host advances with Engine.Frame. Not the engine, only what the scripts rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<(Object obj, float at)> pendingDestroy = new List<(Object, float)>();
        static readonly HashSet<GameObject> kept = new HashSet<GameObject>();

        class Timer { public MonoBehaviour owner; public string method; public float at; public float repeat; }
        class Wait { public float until; public Coroutine inner; public IEnumerator custom; }

        public static Scene ActiveScene { get; internal set; } = new Scene("Main");

        /// <summary>The host's hook: called by SceneManager.LoadScene with the scene's name, to build it anew.</summary>
        public static Action<string> SceneLoader;

        internal static void Register(GameObject go) => objects.Add(go);
        public static IEnumerable<GameObject> AllObjects() => objects.Where(g => g).ToList();
        internal static IEnumerable<Component> LiveComponents() => AllObjects().SelectMany(g => g.components.Where(c => c)).ToList();

        internal static IEnumerable<GameObject> SelfAndDescendants(GameObject go)
        {
            yield return go;
            foreach (Transform c in go.transform)
                foreach (var d in SelfAndDescendants(c.gameObject)) yield return d;
        }

        internal static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                var parts = name.TrimStart('/').Split(new[] { '/' }, 2);
                foreach (var r in objects.Where(g => g && g.transform.parent == null && g.name == parts[0] && g.activeInHierarchy))
                {
                    var t = r.transform.Find(parts[1]);
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            return objects.FirstOrDefault(g => g && g.name == name && g.activeInHierarchy);
        }

        internal static Transform TransformOf(Object o) => o is GameObject g ? g.transform : (o as Component)?.transform;

        internal static Component AddComponent(GameObject go, Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.BindTo(go);
            go.components.Add(c);
            if (c is MonoBehaviour mb && go.activeInHierarchy) Awaken(mb);
            return c;
        }

        internal static Component GetComponent(GameObject go, Type type) =>
            go.components.FirstOrDefault(c => c && type.IsInstanceOfType(c));

        static void Awaken(MonoBehaviour mb)
        {
            if (!awoken.Add(mb)) return;
            CallIfPresent(mb, "Awake");
            if (mb.enabled && mb.gameObject.activeInHierarchy) CallIfPresent(mb, "OnEnable");
        }

        internal static void SetActive(GameObject go, bool value)
        {
            var was = go.activeInHierarchy;
            go.activeSelfFlag = value;
            HierarchyChanged(go, was);
        }

        internal static void HierarchyChanged(GameObject go, bool wasActive)
        {
            if (go == null) return;
            var now = go.activeInHierarchy;
            if (now == wasActive) return;
            foreach (var g in SelfAndDescendants(go).ToList())
            {
                if (!g.activeSelfFlag) continue;
                foreach (var mb in g.components.OfType<MonoBehaviour>().Where(m => m).ToList())
                {
                    if (now) { if (!awoken.Contains(mb)) Awaken(mb); else if (mb.enabled) CallIfPresent(mb, "OnEnable"); }
                    else
                    {
                        if (mb.enabled && awoken.Contains(mb)) CallIfPresent(mb, "OnDisable");
                        routines.RemoveAll(r => r.owner == mb);
                    }
                }
            }
        }

        internal static void SetEnabled(Behaviour b, ref bool flag, bool value)
        {
            if (flag == value) return;
            flag = value;
            if (b is MonoBehaviour mb && mb.gameObject != null && mb.gameObject.activeInHierarchy && awoken.Contains(mb))
                CallIfPresent(mb, value ? "OnEnable" : "OnDisable");
        }

        internal static void SendMessage(GameObject go, string method, object value, bool hasValue)
        {
            foreach (var mb in go.components.OfType<MonoBehaviour>().Where(m => m).ToList())
                CallByName(mb, method, value, hasValue);
        }

        public static object CallByName(object target, string method, object value, bool hasValue)
        {
            var t = target.GetType();
            var ms = t.GetMethods(All).Where(m => m.Name == method).ToList();
            var m0 = ms.FirstOrDefault(m => m.GetParameters().Length == (hasValue ? 1 : 0)) ?? ms.FirstOrDefault();
            if (m0 == null) return null;
            var ps = m0.GetParameters();
            var args = ps.Length == 0 ? new object[0] : new[] { hasValue ? ConvertArg(value, ps[0].ParameterType) : Default(ps[0].ParameterType) };
            try { return m0.Invoke(target, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        static object Default(Type t) => t.IsValueType ? Activator.CreateInstance(t) : null;
        static object ConvertArg(object v, Type t)
        {
            if (v == null || t.IsInstanceOfType(v)) return v;
            if (t.IsEnum) return Enum.Parse(t, v.ToString());
            return Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture);
        }

        static void CallIfPresent(MonoBehaviour mb, string method)
        {
            var m = mb.GetType().GetMethod(method, All, null, Type.EmptyTypes, null);
            if (m == null) return;
            var r = CallByName(mb, method, null, false);
            if (r is IEnumerator e) StartCoroutine(mb, e, method);
        }

        internal static void Invoke(MonoBehaviour mb, string method, float delay, float repeat) =>
            timers.Add(new Timer { owner = mb, method = method, at = Time.time + Math.Max(0f, delay), repeat = repeat });
        internal static void CancelInvoke(MonoBehaviour mb, string method) =>
            timers.RemoveAll(t => t.owner == mb && (method == null || t.method == method));
        internal static bool IsInvoking(MonoBehaviour mb, string method) =>
            timers.Any(t => t.owner == mb && (method == null || t.method == method));

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string name)
        {
            var co = new Coroutine { routine = routine, owner = mb, methodName = name };
            if (routine == null) { co.done = true; return co; }
            Step(co, new Wait());
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour mb, object which)
        {
            foreach (var r in routines.Where(r => r.owner == mb && (which == null || r == which || r.routine == which || (which is string s && r.methodName == s))).ToList())
            {
                r.done = true; routines.Remove(r);
            }
        }

        static readonly Dictionary<Coroutine, Wait> waits = new Dictionary<Coroutine, Wait>();
        static void Step(Coroutine co, Wait w)
        {
            if (co.done || !co.owner) { co.done = true; routines.Remove(co); return; }
            if (!co.routine.MoveNext()) { co.done = true; routines.Remove(co); waits.Remove(co); return; }
            var cur = co.routine.Current;
            var nw = new Wait { until = Time.time };
            if (cur is WaitForSeconds ws) nw.until = Time.time + ws.seconds;
            else if (cur is Coroutine inner) nw.inner = inner;
            else if (cur is IEnumerator custom) nw.custom = custom;
            waits[co] = nw;
            if (!routines.Contains(co)) routines.Add(co);
        }

        /// <summary>One frame: Start for new scripts, Update, due Invoke timers, coroutines, then delayed destroys.</summary>
        public static void Frame(float deltaTime)
        {
            Time.Advance(deltaTime);
            var live = LiveComponents().OfType<MonoBehaviour>().Where(m => m.isActiveAndEnabled).ToList();
            foreach (var mb in live) if (mb && mb.isActiveAndEnabled && started.Add(mb)) CallIfPresent(mb, "Start");
            foreach (var mb in live) if (mb && mb.isActiveAndEnabled) { CallIfPresent(mb, "FixedUpdate"); CallIfPresent(mb, "Update"); }
            foreach (var mb in live) if (mb && mb.isActiveAndEnabled) CallIfPresent(mb, "LateUpdate");
            foreach (var t in timers.Where(t => t.at <= Time.time).OrderBy(t => t.at).ToList())
            {
                if (!timers.Contains(t)) continue;
                if (!t.owner) { timers.Remove(t); continue; }
                if (t.repeat > 0) t.at += t.repeat; else timers.Remove(t);
                CallByName(t.owner, t.method, null, false);
            }
            foreach (var co in routines.ToList())
            {
                if (!waits.TryGetValue(co, out var w)) continue;
                if (w.inner != null && !w.inner.done) continue;
                if (w.custom != null && w.custom.MoveNext()) continue;
                if (Time.time < w.until) continue;
                Step(co, w);
            }
            foreach (var d in pendingDestroy.Where(p => p.at <= Time.time).ToList()) { pendingDestroy.Remove(d); DestroyNow(d.obj); }
        }

        internal static void Destroy(Object obj, float t)
        {
            if (t <= 0f) DestroyNow(obj); else pendingDestroy.Add((obj, Time.time + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject go)
            {
                foreach (var g in SelfAndDescendants(go).ToList())
                {
                    foreach (var c in g.components.ToList()) KillComponent(c);
                    g.destroyed = true;
                    objects.Remove(g);
                }
                go.transform.parent?.children.Remove(go.transform);
            }
            else if (obj is Component c) { KillComponent(c); c.gameObject?.components.Remove(c); }
            else obj.destroyed = true;
        }

        static void KillComponent(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                if (mb.isActiveAndEnabled && awoken.Contains(mb)) CallIfPresent(mb, "OnDisable");
                if (awoken.Contains(mb)) CallIfPresent(mb, "OnDestroy");
                timers.RemoveAll(t => t.owner == mb);
                routines.RemoveAll(r => r.owner == mb);
                awoken.Remove(mb); started.Remove(mb);
            }
            c.destroyed = true;
        }

        internal static void KeepOnLoad(Object o) { var t = TransformOf(o); if (t != null) kept.Add(t.root.gameObject); }

        /// <summary>Destroys every object but those kept with DontDestroyOnLoad (for SceneManager.LoadScene).</summary>
        public static void ClearScene()
        {
            foreach (var g in objects.Where(g => g && g.transform.parent == null && !kept.Contains(g)).ToList()) DestroyNow(g);
            pendingDestroy.Clear();
        }

        internal static Object Clone(Object original, Transform parent)
        {
            if (original is GameObject go) return CloneTree(go, parent, go.name + "(Clone)");
            if (original is Component c) { var g = CloneTree(c.gameObject, parent, c.gameObject.name + "(Clone)"); return g.GetComponent(c.GetType()); }
            var copy = (Object)original.GetType().GetMethod("MemberwiseClone", All).Invoke(original, null);
            copy.name = original.name + "(Clone)";
            return copy;
        }

        static GameObject CloneTree(GameObject src, Transform parent, string name)
        {
            var g = new GameObject(name) { tag = src.tag, layer = src.layer };
            g.activeSelfFlag = false;
            var t = g.transform; var st = src.transform;
            t.localPosition = st.localPosition; t.localScale = st.localScale; t.localRotation = st.localRotation;
            if (t is RectTransform rt && st is RectTransform srt) { rt.sizeDelta = srt.sizeDelta; rt.anchorMin = srt.anchorMin; rt.anchorMax = srt.anchorMax; rt.pivot = srt.pivot; }
            if (parent != null) t.SetParent(parent, false);
            foreach (var c in src.components.Where(c => c && !(c is Transform)).ToList())
            {
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                foreach (var f in AllFields(c.GetType())) f.SetValue(copy, f.GetValue(c));
                copy.BindTo(g); copy.destroyed = false;
                g.components.Add(copy);
            }
            foreach (Transform child in st)
                CloneTree(child.gameObject, t, child.gameObject.name).activeSelfFlag = child.gameObject.activeSelf;
            var wasActive = g.activeInHierarchy;
            g.activeSelfFlag = src.activeSelf;
            HierarchyChanged(g, wasActive);
            return g;
        }

        static IEnumerable<FieldInfo> AllFields(Type t)
        {
            for (; t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
                foreach (var f in t.GetFields(All | BindingFlags.DeclaredOnly)) yield return f;
        }
    }
}
