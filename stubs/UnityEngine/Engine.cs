// Stand-in only (no Unity counterpart): the driver that plays the Unity engine's part — object registry,
// lifecycle messages, the frame loop with simulated time, coroutines, Invoke, triggers, scene loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Each frame adds this fixed step times Time.timeScale to the clock and to Time.deltaTime.
        /// At the default 1/30 and timeScale 1, 30 frames make one simulated second, whereas in
        /// Unity deltaTime follows real elapsed time.
        /// </summary>
        public static float FrameStep = 1f / 30f;
        public static event Action FramePump;
        public static event Action OnReset;
        public static readonly List<Exception> Exceptions = new List<Exception>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static double clock;
        static readonly List<Coroutine> _coroutines = new List<Coroutine>();
        static readonly List<(MonoBehaviour target, string method, double due)> _invokes = new List<(MonoBehaviour, string, double)>();
        static readonly List<(Object obj, double due)> _doomed = new List<(Object, double)>();
        static readonly List<(string name, Action build)> _scenes = new List<(string, Action)>();
        static readonly HashSet<(int, int)> _overlaps = new HashSet<(int, int)>();
        static readonly Dictionary<(Type, string, Type), MethodInfo> _methods = new Dictionary<(Type, string, Type), MethodInfo>();
        static int _pendingLoad = -1;
        static bool _inFrame;
        const double Epsilon = 1e-6;

        public static void RegisterScene(string name, Action build)
        {
            int i = SceneIndex(name);
            if (i >= 0) _scenes[i] = (name, build); else _scenes.Add((name, build));
        }

        public static void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++) Frame();
        }

        public static bool RunUntil(Func<bool> done, int maxFrames)
        {
            for (int i = 0; i < maxFrames && !done(); i++) Frame();
            return done();
        }

        public static void Reset()
        {
            foreach (var go in objects.ToArray()) if (go && go.transform.parent == null) DestroyNow(go);
            objects.Clear(); _coroutines.Clear(); _invokes.Clear(); _doomed.Clear(); _scenes.Clear(); _overlaps.Clear();
            _pendingLoad = -1;
            MainThread.Clear();
            PlayerPrefs.DeleteAll();
            lock (Debug.Lines) Debug.Lines.Clear();
            lock (Exceptions) Exceptions.Clear();
            clock = 0; FrameStep = 1f / 30f;
            Time.deltaTime = 0; Time.timeScale = 1; Time.frameCount = 0;
            Application.loadedLevelName = "";
            OnReset?.Invoke();
        }

        static void Frame() => MainThread.Run(FrameBody);

        static void FrameBody()
        {
            Time.frameCount++;
            Time.deltaTime = FrameStep * Time.timeScale;
            clock += Time.deltaTime;
            _inFrame = true;
            try
            {
                if (FramePump != null)
                    foreach (Action pump in FramePump.GetInvocationList())
                        try { pump(); } catch (Exception e) { Report(e); }
                MainThread.RunPending();
                StartPass();
                // Only Start, Update and OnGUI are sent in this loop; Unity also sends FixedUpdate
                // and LateUpdate each frame, which no script receives here.
                foreach (var mb in Running()) if (Alive(mb)) Call(mb, "Update");
                // OnGUI is called once per frame here, whereas Unity calls it once or more per
                // frame, once for each GUI event such as layout and repaint.
                foreach (var mb in Running()) if (Alive(mb)) Call(mb, "OnGUI");
                CoroutinePass();
                InvokePass();
                // Trigger messages come after Update, coroutines and Invoke here, so a script's
                // Update reacts to a trigger only on the next frame; in Unity, OnTriggerEnter runs
                // in the physics step, before that frame's Update.
                TriggerPass();
                foreach (var d in _doomed.ToArray())
                    if (d.due <= clock + Epsilon) { _doomed.Remove(d); DestroyNow(d.obj); }
                for (int guard = 0; _pendingLoad >= 0 && guard < 10; guard++)
                {
                    int index = _pendingLoad;
                    _pendingLoad = -1;
                    Load(index);
                }
            }
            finally { _inFrame = false; }
        }

        // The engine's main thread as a task scheduler: game code runs inside it, so a task continuation it
        // attaches (ContinueWith) is queued here and runs on the main thread at the next frame, in step with
        // the simulated clock, as a reply dispatched back from a worker would.
        sealed class MainThreadScheduler : TaskScheduler
        {
            readonly Queue<Task> _queue = new Queue<Task>();

            public void Run(Action body)
            {
                var task = new Task(body);
                // Running the frame body as a task on this scheduler makes it
                // TaskScheduler.Current for game code, which is how a ContinueWith without a
                // scheduler ends up in this queue; on Unity's main thread, TaskScheduler.Current
                // is the default thread-pool scheduler.
                task.RunSynchronously(this);
                if (task.IsFaulted) throw task.Exception.InnerException;
            }

            public void RunPending()
            {
                for (int i = 0; i < 10000; i++)
                {
                    Task next;
                    lock (_queue) { if (_queue.Count == 0) return; next = _queue.Dequeue(); }
                    TryExecuteTask(next);
                }
            }

            public void Clear() { lock (_queue) _queue.Clear(); }
            protected override void QueueTask(Task task) { lock (_queue) _queue.Enqueue(task); }
            protected override bool TryExecuteTaskInline(Task task, bool previouslyQueued) => !previouslyQueued && TryExecuteTask(task);
            protected override IEnumerable<Task> GetScheduledTasks() { lock (_queue) return _queue.ToArray(); }
        }

        static readonly MainThreadScheduler MainThread = new MainThreadScheduler();

        // ---- lifecycle ----

        static bool Alive(MonoBehaviour mb) => mb && mb.enabled && mb.gameObject.activeInHierarchy;

        static List<MonoBehaviour> Running()
        {
            var list = new List<MonoBehaviour>();
            foreach (var go in objects.ToArray())
                if (!go.destroyed && go.activeInHierarchy)
                    foreach (var c in go.components)
                        if (c is MonoBehaviour mb && mb.enabled && mb.started) list.Add(mb);
            return list;
        }

        static void StartPass()
        {
            for (int round = 0; round < 10; round++)
            {
                var pending = new List<MonoBehaviour>();
                foreach (var go in objects.ToArray())
                    if (!go.destroyed && go.activeInHierarchy)
                        foreach (var c in go.components)
                            if (c is MonoBehaviour mb && mb.awoken && mb.enabled && !mb.started) pending.Add(mb);
                if (pending.Count == 0) return;
                foreach (var mb in pending)
                    if (Alive(mb) && !mb.started) { mb.started = true; Call(mb, "Start"); }
            }
        }

        internal static void Wake(Component c)
        {
            if (!(c is MonoBehaviour mb) || mb.destroyed || !mb.gameObject.activeInHierarchy) return;
            if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
            SyncEnabled(mb);
        }

        static void Sleep(Component c)
        {
            if (!(c is MonoBehaviour mb)) return;
            if (mb.enableSent) { mb.enableSent = false; Call(mb, "OnDisable"); }
            StopCoroutines(mb);
        }

        internal static void SyncEnabled(MonoBehaviour mb)
        {
            if (!mb.awoken || mb.destroyed || !mb.gameObject.activeInHierarchy) return;
            if (mb.enabled && !mb.enableSent) { mb.enableSent = true; Call(mb, "OnEnable"); }
            else if (!mb.enabled && mb.enableSent) { mb.enableSent = false; Call(mb, "OnDisable"); }
        }

        internal static void RefreshActive(GameObject go)
        {
            if (go.destroyed) return;
            bool now = go.activeInHierarchy;
            if (now != go.wasActive)
            {
                go.wasActive = now;
                foreach (var c in go.components.ToArray()) if (now) Wake(c); else Sleep(c);
            }
            foreach (var child in go.transform.children.ToArray()) RefreshActive(child.gameObject);
        }

        // Calls an instance method by name (private too, as the engine's messages); a returned IEnumerator runs as a coroutine.
        internal static bool Call(MonoBehaviour mb, string name, params object[] args)
        {
            var argType = args.Length == 0 ? null : args[0]?.GetType() ?? typeof(void);
            var m = Method(mb.GetType(), name, argType);
            if (m == null && argType != null) { m = Method(mb.GetType(), name, null); args = new object[0]; }
            if (m == null) return false;
            try
            {
                if (m.Invoke(mb, args) is IEnumerator routine) StartCoroutine(mb, routine);
            }
            catch (TargetInvocationException e) { Report(e.InnerException); }
            return true;
        }

        // argType: null = no parameter, typeof(void) = a null argument (any reference parameter).
        static MethodInfo Method(Type type, string name, Type argType)
        {
            lock (_methods)
            {
                if (_methods.TryGetValue((type, name, argType), out var found)) return found;
                for (var t = type; t != null && found == null; t = t.BaseType)
                    foreach (var m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        if (m.Name != name || m.IsGenericMethodDefinition) continue;
                        var ps = m.GetParameters();
                        if (argType == null ? ps.Length == 0 : ps.Length == 1 && (argType == typeof(void) ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsAssignableFrom(argType)))
                        { found = m; break; }
                    }
                return _methods[(type, name, argType)] = found;
            }
        }

        static void Report(Exception e)
        {
            lock (Exceptions) Exceptions.Add(e);
            Debug.LogException(e);
        }

        // ---- coroutines and Invoke ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) { Debug.LogError("StartCoroutine: routine is null"); return null; }
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine) { lastFrame = Time.frameCount };
            _coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (var co in _coroutines) if (ReferenceEquals(co.owner, owner)) co.done = true;
        }

        static void Advance(Coroutine co)
        {
            while (co.stack.Count > 0)
            {
                var top = co.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Report(e); break; }
                if (!moved) { co.stack.Pop(); continue; }
                switch (top.Current)
                {
                    case IEnumerator nested: co.stack.Push(nested); continue;
                    case Coroutine other: co.waitFor = other; return;
                    case WaitForSeconds wait: co.resumeAt = clock + wait.seconds; return;
                    // Anything else yielded, whether null or an AsyncOperation, resumes the
                    // coroutine on a later frame's pass, because lastFrame marks the current
                    // frame; Unity instead holds a coroutine on an AsyncOperation until the
                    // operation is done.
                    default: return;
                }
            }
            co.done = true;
            foreach (var waiter in _coroutines.ToArray())
                if (waiter.waitFor == co && !waiter.done) { waiter.waitFor = null; waiter.lastFrame = Time.frameCount; Advance(waiter); }
        }

        static void CoroutinePass()
        {
            foreach (var co in _coroutines.ToArray())
            {
                if (co.done || co.lastFrame == Time.frameCount) continue;
                if (!co.owner || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
                if (co.waitFor != null ? !co.waitFor.done : clock + Epsilon < co.resumeAt) continue;
                co.waitFor = null;
                co.lastFrame = Time.frameCount;
                Advance(co);
            }
            _coroutines.RemoveAll(c => c.done);
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float delay) => _invokes.Add((target, method, clock + delay));

        static void InvokePass()
        {
            var due = _invokes.FindAll(i => i.due <= clock + Epsilon);
            due.Sort((a, b) => a.due.CompareTo(b.due));
            foreach (var i in due)
            {
                if (!_invokes.Remove(i) || !i.target) continue;
                if (!Call(i.target, i.method))
                    Debug.LogError("Trying to Invoke method: " + i.target.GetType().Name + "." + i.method + " couldn't be called.");
            }
        }

        // ---- triggers ----

        static void TriggerPass()
        {
            var cols = new List<Collider>();
            foreach (var go in objects.ToArray())
                if (!go.destroyed && go.activeInHierarchy)
                    foreach (var c in go.components) if (c is Collider col && col.enabled) cols.Add(col);
            var now = new HashSet<(int, int)>();
            for (int i = 0; i < cols.Count; i++)
                for (int j = i + 1; j < cols.Count; j++)
                {
                    Collider a = cols[i], b = cols[j];
                    // Any enabled pair on different objects counts when at least one of the two is
                    // a trigger, with no Rigidbody needed, whereas Unity raises trigger messages
                    // only when one of the pair has a Rigidbody.
                    if (ReferenceEquals(a.gameObject, b.gameObject) || !(a.isTrigger || b.isTrigger)) continue;
                    if (!a || !b || !a.gameObject.activeInHierarchy || !b.gameObject.activeInHierarchy) continue;
                    if (Vector3.Distance(a.transform.position, b.transform.position) > a.radius + b.radius) continue;
                    var key = a.id < b.id ? (a.id, b.id) : (b.id, a.id);
                    now.Add(key);
                    if (_overlaps.Contains(key)) continue;
                    // Only OnTriggerEnter is sent, and only on the first frame a pair overlaps;
                    // Unity also sends OnTriggerStay while they overlap and OnTriggerExit when
                    // they part, and neither is sent here. A pair that parts and meets again gets
                    // OnTriggerEnter again, because _overlaps keeps only the current frame's
                    // pairs.
                    SendTrigger(a, b);
                    SendTrigger(b, a);
                }
            _overlaps.Clear();
            _overlaps.UnionWith(now);
        }

        static void SendTrigger(Collider self, Collider other)
        {
            if (!self || !other) return;
            foreach (var c in self.gameObject.components.ToArray())
                if (c is MonoBehaviour mb && mb) Call(mb, "OnTriggerEnter", other);
        }

        // ---- scenes ----

        internal static int SceneIndex(string name) => _scenes.FindIndex(s => s.name == name);

        internal static void RequestLoad(int index, string label)
        {
            if (index < 0 || index >= _scenes.Count)
            {
                Debug.LogError("Level '" + label + "' couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            if (_inFrame) _pendingLoad = index; else MainThread.Run(() => Load(index));
        }

        static void Load(int index)
        {
            foreach (var go in objects.ToArray()) if (go && go.transform.parent == null && !go.kept) DestroyNow(go);
            Application.loadedLevelName = _scenes[index].name;
            try { _scenes[index].build(); } catch (Exception e) { Report(e); }
            foreach (var go in objects.ToArray())
                if (go && go.activeInHierarchy)
                    foreach (var c in go.components.ToArray())
                        if (c is MonoBehaviour mb && mb && mb.awoken) Call(mb, "OnLevelWasLoaded", index);
        }

        // ---- find, destroy, clone ----

        internal static IEnumerable<Object> Live(Type type)
        {
            bool wantObjects = type.IsAssignableFrom(typeof(GameObject));
            foreach (var go in objects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                if (wantObjects) yield return go;
                foreach (var c in go.components.ToArray()) if (type.IsInstanceOfType(c)) yield return c;
            }
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            if (obj) _doomed.Add((obj, clock + delay));
        }

        internal static void DestroyNow(Object o)
        {
            if (!o) return;
            if (o is Transform) { Debug.LogError("Can't destroy the Transform component of '" + o.name + "'."); return; }
            if (o is GameObject go)
            {
                var all = new List<GameObject>();
                Subtree(go, all);
                foreach (var g in all) foreach (var c in g.components.ToArray()) Sleep(c);
                foreach (var g in all)
                    foreach (var c in g.components.ToArray())
                        if (c is MonoBehaviour mb && mb.awoken) Call(mb, "OnDestroy");
                go.transform.parent?.children.Remove(go.transform);
                foreach (var g in all)
                {
                    g.destroyed = true;
                    foreach (var c in g.components) c.destroyed = true;
                    objects.Remove(g);
                }
            }
            else if (o is Component comp)
            {
                Sleep(comp);
                if (comp is MonoBehaviour mb && mb.awoken) Call(mb, "OnDestroy");
                comp.destroyed = true;
                comp.gameObject.components.Remove(comp);
            }
            else o.destroyed = true;
        }

        static void Subtree(GameObject go, List<GameObject> all)
        {
            all.Add(go);
            foreach (var child in go.transform.children) Subtree(child.gameObject, all);
        }

        internal static Object Clone(Object original)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            if (!(original is GameObject) && !(original is Component))
            {
                var copy = (Object)Activator.CreateInstance(original.GetType(), true);
                CopyFields(original, copy, null, 0);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var root = CloneTree(source, null, map);
            root.name = source.name + "(Clone)";
            root.transform.localPosition = source.transform.position;
            foreach (var pair in map)
                if (pair.Key is Component c && !(c is Transform))
                {
                    CopyFields(c, pair.Value, map, 0);
                    if (c is Behaviour b) ((Behaviour)pair.Value).enabled = b.enabled;
                }
            RefreshActive(root);
            return map[original];
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name) { tag = source.tag, active = source.active, wasActive = false };
            var t = go.transform;
            t.AttachRaw(parent);
            t.localPosition = source.transform.localPosition;
            t.localScale = source.transform.localScale;
            t.rotation = source.transform.rotation;
            t.eulerAngles = source.transform.eulerAngles;
            map[source] = go;
            map[source.transform] = t;
            foreach (var c in source.components)
            {
                if (c is Transform) continue;
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.gameObject = go;
                go.components.Add(n);
                map[c] = n;
            }
            foreach (var child in source.transform.children) CloneTree(child.gameObject, t, map);
            return go;
        }

        // Copies what the engine would serialize: public or [SerializeField] fields (not readonly, not [NonSerialized])
        // of serializable types; references into the cloned tree point to the clone's own objects.
        static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth)
        {
            for (var t = src.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && Serializable(f.FieldType))
                        f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
        }

        static bool Serializable(Type t) =>
            t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
            || (t.IsArray && t.GetArrayRank() == 1 && Serializable(t.GetElementType()))
            || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Serializable(t.GetGenericArguments()[0]))
            || (t.IsClass && !t.IsAbstract && t.IsDefined(typeof(SerializableAttribute), false) && !(t.Namespace ?? "").StartsWith("System"));

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            if (v == null || v is string || v.GetType().IsValueType) return v;
            if (v is Object o) return map != null && map.TryGetValue(o, out var m) ? m : o;
            if (depth > 7) return null;
            var t = v.GetType();
            if (v is Array a)
            {
                var copy = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (v is IList list)
            {
                var copy = (IList)Activator.CreateInstance(t);
                foreach (var item in list) copy.Add(CopyValue(item, map, depth + 1));
                return copy;
            }
            var obj = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
            CopyFields(v, obj, map, depth + 1);
            return obj;
        }
    }
}
