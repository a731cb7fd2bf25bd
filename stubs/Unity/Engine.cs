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
        class Wait { public float until; public int frame; public Coroutine inner; public IEnumerator custom; }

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

        // As in Unity, a name with '/' is a path: its last part is the object, the parts before are its parents
        // (from the root when the path starts with '/'). A path under a blank prefab's copy or a host's scene object finds the child that the prefab made for
        // that code would hold: it is made on the first ask.
        internal static GameObject Find(string name)
        {
            var parts = name.Split('/');
            var found = objects.FirstOrDefault(g => g && g.activeInHierarchy && PathMatches(g.transform, name));
            if (found != null || parts.Length < 2 || parts[parts.Length - 1].Length == 0) return found;
            var parent = Find(string.Join("/", parts, 0, parts.Length - 1));
            return parent != null && parent.addsOnAsk ? SceneObject(parts[parts.Length - 1], parent.transform) : null;
        }

        // The path is matched from its end against the names up the tree, so a name may hold '/' (as Unity matches).
        static bool PathMatches(Transform t, string path)
        {
            if (t == null) return false;
            if (path == t.name) return true;
            if (!path.EndsWith("/" + t.name, StringComparison.Ordinal)) return false;
            var rest = path.Substring(0, path.Length - t.name.Length - 1);
            return rest.Length == 0 ? t.parent == null : PathMatches(t.parent, rest);
        }

        internal static Transform TransformOf(Object o) => o is GameObject g ? g.transform : (o as Component)?.transform;

        // While the host loads a scene, scripts wait for EndLoading: a scene's objects all exist before any Awake.
        static List<Component> loading;

        /// <summary>The host starts building a scene: added scripts are neither filled nor awoken until EndLoading.</summary>
        public static void BeginLoading() => loading = new List<Component>();

        /// <summary>The scene is built: blank fields are filled (a field of a game script's type gets the scene's
        /// object holding that script, where there is one), then every active script is awoken in order.</summary>
        public static void EndLoading()
        {
            var scripts = loading; loading = null;
            foreach (var c in scripts) FillSceneFields(c);
            foreach (var c in scripts) if (c is MonoBehaviour mb && c && c.gameObject.activeInHierarchy) Awaken(mb);
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.BindTo(go);
            go.components.Add(c);
            if (loading != null) { loading.Add(c); return c; }
            if (c is MonoBehaviour) FillSceneFields(c);
            if (c is MonoBehaviour mb && go.activeInHierarchy) Awaken(mb);
            return c;
        }

        internal static Component GetComponent(GameObject go, Type type)
        {
            var found = go.components.FirstOrDefault(c => c && type.IsInstanceOfType(c));
            if (found == null && go.addsOnAsk && IsConcreteComponent(type) && !go.destroyed)
                found = AddComponent(go, type);
            return found;
        }

        // ---- The scene and prefabs are not written: blank objects take their place. ----

        /// <summary>How many blank elements an array field of Unity objects gets (the scripts index up to 99: Dress_room.Basic_part).</summary>
        public const int BlankArrayLength = 100;
        static readonly List<Component> filling = new List<Component>();

        /// <summary>A blank prefab asset named <paramref name="name"/>: not in the scene; its copies answer
        /// GetComponent of a concrete component type by adding one, as the prefab made for that code would hold it.</summary>
        public static GameObject BlankPrefab(string name)
        {
            var g = new GameObject(name) { isAsset = true, addsOnAsk = true };
            objects.Remove(g);
            // Its named children ("name/child" entries) and its scripts are all on it before their fields are
            // filled: a prefab's script links the others it holds, and the links given for it.
            var outer = loading; loading = new List<Component>();
            foreach (var child in PrefabScripts.Where(p => p.Key.StartsWith(name + "/")).ToList())
            {
                // "a/b": b is a child of a; a name that holds '/' itself is quoted: 'x/y'.
                var ct = g.transform;
                foreach (System.Text.RegularExpressions.Match part in System.Text.RegularExpressions.Regex.Matches(child.Key.Substring(name.Length + 1), "'([^']*)'|[^/]+"))
                {
                    var n = part.Groups[1].Success ? part.Groups[1].Value : part.Value;
                    ct = ct.Cast<Transform>().FirstOrDefault(c => c.name == n) ?? SceneObject(n, ct).transform;
                }
                var cg = ct.gameObject;
                foreach (var t in child.Value) cg.AddComponent(t);
            }
            if (PrefabScripts.TryGetValue(name, out var scripts)) foreach (var t in scripts) g.AddComponent(t);
            var added = loading; loading = outer;
            foreach (var link in PrefabLinks.Where(l => l.prefab == name || l.prefab.StartsWith(name + "/")))
            {
                var holder = link.prefab == name ? g : g.transform.Find(link.prefab.Substring(name.Length + 1)).gameObject;
                var script = holder.components.First(c => c.GetType().Name == link.script);
                var f = script.GetType().GetField(link.field);
                // A Vector3 value (e.g. a collider's size) is written "x y z".
                if (f == null && script.GetType().GetProperty(link.field).PropertyType == typeof(Vector3)) { var v = link.child.Split(' ').Select(n => float.Parse(n, System.Globalization.CultureInfo.InvariantCulture)).ToArray(); script.GetType().GetProperty(link.field).SetValue(script, new Vector3(v[0], v[1], v[2])); continue; }
                if (f == null) { var pr = script.GetType().GetProperty(link.field); pr.SetValue(script, Convert.ChangeType(link.child, pr.PropertyType)); continue; }
                var target = g.transform.Find(link.child).gameObject;
                f.SetValue(script, f.FieldType == typeof(GameObject) ? target : (object)target.GetComponent(f.FieldType));
            }
            foreach (var c in added) FillSceneFields(c);
            return g;
        }

        /// <summary>The pictures that the elements of a script's array of images show ("Script.field"): element i's sprite.</summary>
        public static readonly Dictionary<string, Func<int, string>> BlankArt = new Dictionary<string, Func<int, string>>();

        /// <summary>The objects (e.g. item buttons) that hold the elements of a script's array ("Script.field") as their first child: element i's holder's name.</summary>
        public static readonly Dictionary<string, Func<int, string>> BlankHolders = new Dictionary<string, Func<int, string>>();
        /// <summary>A script's array whose blank elements sit each under the element of the same index of another of its
        /// arrays ("Script.field" to that other field): e.g. a trainee's head under that trainee's figure.</summary>
        public static readonly Dictionary<string, string> BlankParents = new Dictionary<string, string>();

        /// <summary>The references that a blank prefab's scripts hold to its children: (prefab, script, field, child).</summary>
        public static readonly List<(string prefab, string script, string field, string child)> PrefabLinks =
            new List<(string prefab, string script, string field, string child)>();

        /// <summary>The game's scripts that a blank prefab of that name holds (the host's part: the prefabs are not written);
        /// "prefab/child" names a child of the prefab; "script.field_i" the blank object made for that field of that script.</summary>
        public static readonly Dictionary<string, Type[]> PrefabScripts = new Dictionary<string, Type[]>();

        /// <summary>The "script.field" blank objects that the scene or prefab holds inactive until the code shows them.</summary>
        public static readonly HashSet<string> InactiveBlanks = new HashSet<string>();

        /// <summary>An object of the host's scene, made for the scripts' code: like a blank prefab's copy, it holds the
        /// component that the code asks of it.</summary>
        public static GameObject SceneObject(string name, Transform parent)
        {
            var g = new GameObject(name) { addsOnAsk = true };
            if (parent != null) g.transform.SetParent(parent, false);
            return g;
        }

        static bool IsConcreteComponent(Type t) => typeof(Component).IsAssignableFrom(t) && !t.IsAbstract
            && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour);
        static bool IsGameScript(Type t) => t.Assembly != typeof(Engine).Assembly;

        /// <summary>Gives each null public or [SerializeField] field of a Unity object type of the game's script a blank
        /// object (what the scene would have set), and arrays of them <see cref="BlankArrayLength"/> blank elements. A blank
        /// GameObject or component sits on a new active child of the script's object named after the field.</summary>
        static void FillSceneFields(Component script)
        {
            if (!IsGameScript(script.GetType()) || filling.Contains(script)) return;
            filling.Add(script);
            try
            {
                for (var t = script.GetType(); t != null && IsGameScript(t); t = t.BaseType)
                    foreach (var f in t.GetFields(All | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                        if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                        var ft = f.FieldType;
                        if (typeof(Object).IsAssignableFrom(ft))
                        {
                            if ((f.GetValue(script) as Object) == null)
                                f.SetValue(script, Blank(ft, f.Name, script));
                        }
                        else if (ft.IsArray && ft.GetArrayRank() == 1 && typeof(Object).IsAssignableFrom(ft.GetElementType()))
                        {
                            var et = ft.GetElementType();
                            var arr = f.GetValue(script) as Array ?? Array.CreateInstance(et, BlankArrayLength);
                            for (var i = 0; i < arr.Length; i++)
                                if ((arr.GetValue(i) as Object) == null) arr.SetValue(Blank(et, f.Name + "_" + i, script), i);
                            if (BlankHolders.TryGetValue(t.Name + "." + f.Name, out var holder))
                                for (var i = 0; i < arr.Length; i++)
                                {
                                    var e = arr.GetValue(i) as Component;
                                    var h = SceneObject(holder(i), e.transform.parent);
                                    e.transform.SetParent(h.transform, false);
                                }
                            if (BlankArt.TryGetValue(t.Name + "." + f.Name, out var art))
                                for (var i = 0; i < arr.Length; i++) et.GetProperty("sprite")?.SetValue(arr.GetValue(i), Resources.Load<Sprite>(art(i)));
                            if (BlankParents.TryGetValue(t.Name + "." + f.Name, out var under) && t.GetField(under, All)?.GetValue(script) is Array ups)
                                for (var i = 0; i < arr.Length && i < ups.Length; i++)
                                    if (arr.GetValue(i) is Component c && c.transform.parent == script.transform && (ups.GetValue(i) as GameObject ?? (ups.GetValue(i) as Component)?.gameObject) is GameObject up)
                                        c.transform.SetParent(up.transform, false);
                            f.SetValue(script, arr);
                        }
                    }
            }
            finally { filling.Remove(script); }
        }

        // Outside the scene, a script's link to another game script is to the one on its own object or a parent (its prefab).
        static Object SceneScript(Type type, Component script) =>
            objects.Where(g => g && !g.isAsset).SelectMany(g => g.components).FirstOrDefault(c => c && c != script && type.IsInstanceOfType(c));

        static Component Above(Transform t, Type type, Component script) => t == null ? null
            : t.gameObject.components.FirstOrDefault(c => c && c != script && type.IsInstanceOfType(c)) ?? Above(t.parent, type, script);

        static Object Blank(Type type, string name, Component script, bool inPrefab = false)
        {
            // A script being filled up the chain is what the scene links back to (a cycle of references).
            // So is a script of that type on the object or above it (a prefab's field set to a script of its own tree).
            var outer = IsGameScript(type) ? filling.LastOrDefault(c => type.IsInstanceOfType(c)) ?? Above(script.transform, type, script) : null;
            if (outer != null) return outer;
            // A prefab holds no link to a scene's script of another tree: the code finds that script itself.
            if (IsGameScript(type) && script.gameObject.isAsset) return null;
            // Else the scene's live script of that type.
            if (IsGameScript(type) && SceneScript(type, script) is Object live) return live;
            if (type.IsAbstract || type.IsInterface) return null;
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                // It stands in for a scene object made for this code: like a blank prefab, it holds what is asked of it.
                var g = new GameObject(name) { addsOnAsk = true };
                g.transform.SetParent(script.transform, false);
                if (InactiveBlanks.Contains(script.GetType().Name + "." + name)) g.activeSelfFlag = false;
                if (PrefabScripts.TryGetValue(script.GetType().Name + "." + name, out var scripts)) foreach (var t in scripts) g.AddComponent(t);
                if (type == typeof(GameObject)) return g;
                return g.GetComponent(type) ?? g.AddComponent(type);
            }
            var o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }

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
                if (!ActiveBelow(g, go)) continue;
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

        /// <summary>Whether g and its parents below <paramref name="top"/> are all active themselves (so g follows top).</summary>
        static bool ActiveBelow(GameObject g, GameObject top)
        {
            for (var t = g.transform; t != null && t.gameObject != top; t = t.parent)
                if (!t.gameObject.activeSelfFlag) return false;
            return true;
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
            var ms = new List<MethodInfo>();
            for (var bt = t; bt != null && ms.Count == 0; bt = bt.BaseType)
                ms.AddRange(bt.GetMethods(All | BindingFlags.DeclaredOnly).Where(m => m.Name == method));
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

        /// <summary>Calls a message (Awake, Start, Update...) if the script has it; an exception is logged and the
        /// loop goes on, as in Unity.</summary>
        static void CallIfPresent(MonoBehaviour mb, string method)
        {
            MethodInfo m = null;
            for (var t = mb.GetType(); t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethod(method, All | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (m == null) return;
            object r;
            try { r = CallByName(mb, method, null, false); }
            catch (Exception e) { Debug.LogException(e); return; }
            if (r is IEnumerator e2) StartCoroutine(mb, e2, method);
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
            if (!mb.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + mb.name + "' is inactive!");
                co.done = true; return co;
            }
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
            if (co.done || !co.owner) { co.done = true; routines.Remove(co); waits.Remove(co); return; }
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more || co.done) { co.done = true; routines.Remove(co); waits.Remove(co); return; }
            var cur = co.routine.Current;
            var nw = new Wait { until = Time.time, frame = Time.frameCount };
            if (cur is WaitForSeconds ws) nw.until = Time.time + ws.seconds;
            else if (cur is Coroutine inner) nw.inner = inner;
            else if (cur is CustomYieldInstruction custom) nw.custom = custom;
            else if (cur is IEnumerator nested) nw.inner = StartCoroutine(co.owner, nested, null);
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
            Contacts.Step();
            foreach (var mb in live) if (mb && mb.isActiveAndEnabled) CallIfPresent(mb, "LateUpdate");
            foreach (var t in timers.Where(t => t.at <= Time.time).OrderBy(t => t.at).ToList())
            {
                if (!timers.Contains(t)) continue;
                if (!t.owner) { timers.Remove(t); continue; }
                if (t.repeat > 0) t.at += t.repeat; else timers.Remove(t);
                try { CallByName(t.owner, t.method, null, false); }
                catch (Exception e) { Debug.LogException(e); }
            }
            foreach (var co in routines.ToList())
            {
                if (!waits.TryGetValue(co, out var w)) continue;
                if (w.inner != null && !w.inner.done) continue;
                if (w.custom != null && w.custom.MoveNext()) continue;
                if (Time.time < w.until || Time.frameCount <= w.frame) continue;
                Step(co, w);
            }
            foreach (var d in pendingDestroy.Where(p => p.at <= Time.time).ToList()) { pendingDestroy.Remove(d); DestroyNow(d.obj); }
        }

        /// <summary>Object.Destroy: as in Unity, the object goes at the end of the frame (Engine.Frame), or t seconds later.</summary>
        internal static void Destroy(Object obj, float t) => pendingDestroy.Add((obj, Time.time + Math.Max(0f, t)));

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
            pendingDestroy.RemoveAll(p => p.obj == null);
        }

        internal static Object Clone(Object original, Transform parent)
        {
            if (original is GameObject go) return CloneTree(go, parent);
            if (original is Component c) return CloneTree(c.gameObject, parent).GetComponent(c.GetType());
            var copy = (Object)original.GetType().GetMethod("MemberwiseClone", All).Invoke(original, null);
            copy.name = original.name + "(Clone)";
            return copy;
        }

        /// <summary>Copies a tree: objects, transforms and components with their fields; references inside the tree
        /// point to the copies. Awake/OnEnable run once the copy is whole (if it is active).</summary>
        static GameObject CloneTree(GameObject src, Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            var g = CopyObjects(src, parent, src.name + "(Clone)", map);
            foreach (var pair in map)
            {
                if (!(pair.Key is Component sc) || sc is Transform) continue;
                foreach (var f in AllFields(sc.GetType()))
                    if (!IsGameScript(f.DeclaringType) || IsSerialized(f)) f.SetValue(pair.Value, Remap(f.GetValue(sc), map));
            }
            var wasActive = g.activeInHierarchy;
            g.activeSelfFlag = src.activeSelf;
            HierarchyChanged(g, wasActive);
            return g;
        }

        static GameObject CopyObjects(GameObject src, Transform parent, string name, Dictionary<Object, Object> map)
        {
            var g = new GameObject(name) { tag = src.tag, layer = src.layer, addsOnAsk = src.addsOnAsk };
            g.activeSelfFlag = false;
            map[src] = g;
            var t = g.transform; var st = src.transform;
            map[st] = t;
            t.localPosition = st.localPosition; t.localScale = st.localScale; t.localRotation = st.localRotation;
            if (t is RectTransform rt && st is RectTransform srt) { rt.sizeDelta = srt.sizeDelta; rt.anchorMin = srt.anchorMin; rt.anchorMax = srt.anchorMax; rt.pivot = srt.pivot; }
            if (parent != null) t.SetParent(parent, false);
            foreach (var c in src.components.Where(c => c && !(c is Transform)).ToList())
            {
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.BindTo(g);
                g.components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in st)
                CopyObjects(child.gameObject, t, child.gameObject.name, map).activeSelfFlag = child.gameObject.activeSelf;
            return g;
        }

        /// <summary>A field's value for the copy, as Unity's copy gives it: references into the tree point to the copies;
        /// arrays, lists and the stand-in's own plain objects (UnityEvent...) are copied, not shared.</summary>
        static object Remap(object value, Dictionary<Object, Object> map, int depth = 0)
        {
            if (value == null || depth > 4) return value;
            if (value is Object o) return map.TryGetValue(o, out var m) ? m : value;
            var type = value.GetType();
            if (value is Array arr)
            {
                var copy = (Array)arr.Clone();
                if (!type.GetElementType().IsValueType)
                    for (var i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (var item in (IList)value) list.Add(Remap(item, map, depth + 1));
                return list;
            }
            if (type.IsClass && !(value is Delegate) && (type.Assembly == typeof(Engine).Assembly
                || (IsGameScript(type) && type.Assembly != typeof(object).Assembly && type.IsDefined(typeof(SerializableAttribute), false))))
            {
                var copy = type.GetMethod("MemberwiseClone", All).Invoke(value, null);
                for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                    foreach (var f in t.GetFields(All | BindingFlags.DeclaredOnly))
                        if (!f.IsLiteral) f.SetValue(copy, Remap(f.GetValue(value), map, depth + 1));
                return copy;
            }
            return value;
        }

        /// <summary>Whether Unity keeps a script's field in a copy (a serialized field); the others keep the values
        /// the new script starts with.</summary>
        static bool IsSerialized(FieldInfo f) =>
            !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false)
            && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && IsSerializable(f.FieldType);

        static bool IsSerializable(Type t)
        {
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializable(t.GetGenericArguments()[0]);
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
                || (t.IsValueType && t.Assembly == typeof(Engine).Assembly) || (!t.IsGenericType && t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t));
        }

        static IEnumerable<FieldInfo> AllFields(Type t)
        {
            for (; t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
                foreach (var f in t.GetFields(All | BindingFlags.DeclaredOnly)) yield return f;
        }
    }
}
