// Stand-in for HOTween (Holoville.HOTween): HOTween.To moves the named fields or properties of a target
// (float, Vector3) to their end values over time, driven by the player loop
// (UnityEngine.PlayerLoop.OnFrame), with HOTween's default ease (out-quad), then calls OnComplete.
using System;
using System.Collections.Generic;
using System.Reflection;
using Holoville.HOTween.Core;
using UnityEngine;

namespace Holoville.HOTween.Core
{
    public static class TweenDelegate
    {
        public delegate void TweenCallback();
    }
}

namespace Holoville.HOTween
{
    public class TweenParms
    {
        internal readonly List<KeyValuePair<string, object>> props = new List<KeyValuePair<string, object>>();
        internal TweenDelegate.TweenCallback onComplete;

        public TweenParms Prop(string propName, object endVal)
        {
            props.Add(new KeyValuePair<string, object>(propName, endVal));
            return this;
        }

        // Drops the properties given so far and sets this one.
        public TweenParms NewProp(string propName, object endVal)
        {
            props.Clear();
            return Prop(propName, endVal);
        }

        public TweenParms OnComplete(TweenDelegate.TweenCallback function)
        {
            onComplete = function;
            return this;
        }
    }

    /// <summary>
    /// This Tweener has no controls, such as Kill, Pause or Play, unlike HOTween's; a tween here
    /// runs until it completes, throws or its target is destroyed.
    /// </summary>
    public class Tweener
    {
        private class Plug
        {
            public MemberInfo member;
            public object start, end;
        }

        private readonly object target;
        private readonly float duration;
        private readonly List<Plug> plugs = new List<Plug>();
        private readonly TweenDelegate.TweenCallback onComplete;
        private float elapsed;

        internal Tweener(object target, float duration, TweenParms parms)
        {
            this.target = target;
            this.duration = duration;
            onComplete = parms.onComplete;
            var type = target.GetType();
            foreach (var p in parms.props)
            {
                MemberInfo m = (MemberInfo)type.GetProperty(p.Key, BindingFlags.Instance | BindingFlags.Public) ?? type.GetField(p.Key, BindingFlags.Instance | BindingFlags.Public);
                if (m == null) { Debug.LogWarning("HOTween: " + type.Name + " has no " + p.Key); continue; }
                object start = Get(m);
                plugs.Add(new Plug { member = m, start = start, end = Convert(p.Value, start.GetType()) });
            }
        }

        private object Get(MemberInfo m) { return m is PropertyInfo pi ? pi.GetValue(target) : ((FieldInfo)m).GetValue(target); }
        private void Set(MemberInfo m, object v) { if (m is PropertyInfo pi) pi.SetValue(target, v); else ((FieldInfo)m).SetValue(target, v); }

        private static object Convert(object v, Type type)
        {
            return type == typeof(float) ? System.Convert.ChangeType(v, type) : v;
        }

        private static object Lerp(object a, object b, float t)
        {
            switch (a)
            {
                case float f: return f + ((float)b - f) * t;
                case Vector3 v: return Vector3.LerpUnclamped(v, (Vector3)b, t);
                // Any value that is not a float or Vector3 is not animated here: it keeps its
                // start value and jumps to the end value only on the last step. HOTween itself
                // interpolates more types, such as colors, Vector2 and integers.
                default: return t < 1f ? a : b;
            }
        }

        // Advances the tween; false once it is over.
        internal bool Update(float delta)
        {
            if (target is UnityEngine.Object o && o.destroyed) return false;
            elapsed += delta;
            float t = duration <= 0f ? 1f : Mathf.Clamp01(elapsed / duration);
            float eased = t * (2f - t);
            foreach (var p in plugs) Set(p.member, Lerp(p.start, p.end, eased));
            if (t < 1f) return true;
            onComplete?.Invoke();
            return false;
        }
    }

    public static class HOTween
    {
        private static readonly List<Tweener> tweens = new List<Tweener>();

        static HOTween()
        {
            PlayerLoop.OnFrame += () =>
            {
                foreach (var t in tweens.ToArray())
                {
                    bool running;
                    try { running = t.Update(Time.deltaTime); }
                    catch (Exception e) { Debug.LogException(e); running = false; }
                    if (!running) tweens.Remove(t);
                }
            };
        }

        public static Tweener To(object target, float duration, TweenParms parms)
        {
            var t = new Tweener(target, duration, parms);
            tweens.Add(t);
            return t;
        }
    }
}
