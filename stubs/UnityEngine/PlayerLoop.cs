// Stand-in for Unity's player loop, Time, coroutines (Coroutine, WaitForSeconds) and
// the messages it sends to MonoBehaviours (Awake, Start, Update, OnDestroy,
// OnApplicationPause, OnApplicationQuit).
//
// The host drives it: once per frame call UnityEngine.PlayerLoop.Step(deltaTime). A frame sets Time, calls
// Start on behaviours not yet started, Update on every active and enabled behaviour, advances coroutines
// (yield return null: next frame; WaitForSeconds: after that much game time) and runs PlayerLoop.OnFrame
// (tweens hook in here).
// PlayerLoop.Pause(bool) and PlayerLoop.Quit() send OnApplicationPause / OnApplicationQuit; Input.PressKey(key)
// makes Input.GetKeyDown(key) true during the next frame.
// Awake runs when a behaviour is added to an active object, or when its object becomes active.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        // Called every frame after coroutines (HOTween).
        public static event Action OnFrame;

        public static void Step(float deltaTime)
        {
            Input.BeginFrame();
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (var mb in behaviours.ToArray())
                if (!mb.started && mb.awoken && mb.isActiveAndEnabled) { mb.started = true; Call(mb, "Start"); }
            foreach (var mb in behaviours.ToArray()) if (mb.started && mb.isActiveAndEnabled) Call(mb, "Update");
            foreach (var co in coroutines.ToArray()) co.Advance();
            coroutines.RemoveAll(co => co.done);
            OnFrame?.Invoke();
        }

        public static void Pause(bool paused) { foreach (var mb in behaviours.ToArray()) if (mb.awoken) Call(mb, "OnApplicationPause", paused); }
        // Sends OnApplicationQuit once (Application.Quit comes here).
        public static bool Quitted { get; private set; }
        public static void Quit()
        {
            if (Quitted) return;
            Quitted = true;
            foreach (var mb in behaviours.ToArray()) if (mb.awoken) Call(mb, "OnApplicationQuit");
        }

        // Every GameObject without a parent (the scene's roots), for walking the tree.
        public static GameObject[] RootObjects { get { return GameObject.Roots.ToArray(); } }

        internal static void Added(MonoBehaviour mb)
        {
            behaviours.Add(mb);
            if (mb.gameObject.activeInHierarchy) Wake(mb);
        }

        internal static void Removed(MonoBehaviour mb)
        {
            behaviours.Remove(mb);
            foreach (var co in mb.coroutines) co.done = true;
            if (mb.awoken) Call(mb, "OnDestroy");
        }

        private static void Wake(MonoBehaviour mb)
        {
            if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
        }

        internal static void OnActiveChanged(GameObject go, bool active)
        {
            foreach (var c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour mb)) continue;
                if (active) Wake(mb);
                else foreach (var co in mb.coroutines) co.done = true;
            }
            foreach (var child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) OnActiveChanged(child.gameObject, active);
        }

        internal static void OnEnabledChanged(MonoBehaviour mb, bool enabled)
        {
            if (!mb.awoken && enabled) Wake(mb);
        }

        private static void Call(MonoBehaviour mb, string name, object arg = null)
        {
            try { Invoke(mb, name, arg); }
            catch (Exception e) { Debug.LogException(e); }
        }

        // Calls the instance method of that name (public or not, with no parameter or one) if the object has one.
        internal static object Invoke(object target, string name, object arg)
        {
            var type = target.GetType();
            if (!methods.TryGetValue((type, name), out var m))
            {
                for (var t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(x => x.Name == name && x.GetParameters().Length <= 1)
                        .OrderBy(x => x.GetParameters().Length == (arg == null ? 0 : 1) ? 0 : 1).FirstOrDefault();
                methods[(type, name)] = m;
            }
            if (m == null) return null;
            try { return m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { arg }); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine(routine);
            owner.coroutines.RemoveAll(c => c.done);
            owner.coroutines.Add(co);
            co.Advance();
            if (!co.done) coroutines.Add(co);
            return co;
        }
    }

    public static class Time
    {
        public static float deltaTime;
        public static float time;
        public static float timeSinceLevelLoad { get { return time; } }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    // A running coroutine and the game time it waits for.
    public sealed class Coroutine
    {
        private readonly IEnumerator routine;
        private float resumeAt = float.MinValue;
        internal bool done;

        internal Coroutine(IEnumerator routine) { this.routine = routine; }

        internal void Advance()
        {
            if (done || Time.time < resumeAt) return;
            bool moved;
            try { moved = routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); done = true; return; }
            if (done) return;
            if (!moved) { done = true; return; }
            if (routine.Current is WaitForSeconds w) resumeAt = Time.time + w.seconds;
        }
    }
}
