// Stand-in for the Unity engine: the host side that runs frames (Start, Update, OnPostRender,
// end-of-frame destroys), clones objects, delivers messages and mouse clicks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal static readonly List<(Object obj, float time)> destroys = new List<(Object, float)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static GameObject mouseOver;

        /// <summary>The objects of the scene, in creation order.</summary>
        public static IEnumerable<GameObject> Objects => live.Where(g => g);
        /// <summary>The scene that Application.LoadLevel asked for, opened by the host after the frame.</summary>
        public static string LevelToLoad;
        public static bool QuitRequested;
        public static int FrameCount;

        /// <summary>Takes the object and its children out of the scene: an asset (prefab) that only Instantiate copies into it.</summary>
        public static GameObject MakeAsset(GameObject g)
        {
            live.Remove(g);
            foreach (var c in g.transform.children) MakeAsset(c.gameObject);
            return g;
        }

        /// <summary>Removes every object: a new scene starts empty, statics stay.</summary>
        public static void Clear()
        {
            foreach (var g in live) { g.destroyed = true; foreach (var c in g.components) c.destroyed = true; }
            live.Clear(); destroys.Clear(); mouseOver = null; LevelToLoad = null;
        }

        internal static object Call(MonoBehaviour m, string name, object arg)
        {
            var key = (m.GetType(), name);
            if (!methods.TryGetValue(key, out var mi))
            {
                for (Type t = m.GetType(); t != null && mi == null; t = t.BaseType)
                    mi = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
                methods[key] = mi;
            }
            if (mi == null) return null;
            try { return mi.Invoke(mi.IsStatic ? null : m, mi.GetParameters().Length == 0 ? null : new[] { arg }); }
            catch (TargetInvocationException e)
            {
                Console.WriteLine($"{e.InnerException.GetType().Name} in {m.GetType().Name}.{name}: {e.InnerException.Message}");
                Console.WriteLine(e.InnerException.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
                return null;
            }
        }

        static IEnumerable<MonoBehaviour> Scripts() =>
            live.ToArray().Where(g => g).SelectMany(g => g.components.ToArray()).OfType<MonoBehaviour>();

        /// <summary>One frame: Start for new scripts, Update for all, OnPostRender on the camera, then destroys.</summary>
        public static void Frame()
        {
            StartNew();
            foreach (var m in Scripts())
                if (m && m.enabled && m.started) Call(m, "Update", null);
            Camera cam = Camera.main;
            if (cam) cam.gameObject.SendMessage("OnPostRender");
            EndFrame();
        }

        internal static void StartNew()
        {
            for (bool again = true; again;)
            {
                again = false;
                foreach (var m in Scripts())
                    if (m && m.enabled && !m.started) { m.started = true; again = true; Call(m, "Start", null); }
            }
        }

        static void EndFrame()
        {
            foreach (var d in destroys.ToArray())
                if (d.time <= Time.time) { destroys.Remove(d); Kill(d.obj); }
            // Game time moves only here, one Time.deltaTime step per frame, instead of with the
            // real clock as in Unity.
            Time.time += Time.deltaTime;
            FrameCount++;
        }

        static void Kill(Object o)
        {
            if (o is GameObject g)
            {
                foreach (var c in g.transform.children.ToArray()) Kill(c.gameObject);
                g.transform.parent?.children.Remove(g.transform);
                foreach (var c in g.components) c.destroyed = true;
                live.Remove(g);
            }
            else if (o is Transform t) { Kill(t.gameObject); return; }
            else if (o is Component c) c.gameObject.components.Remove(c);
            o.destroyed = true;
        }

        /// <summary>A mouse click on the object: enter (when the pointer was elsewhere), down, up.</summary>
        public static void Click(GameObject target)
        {
            StartNew();
            if (mouseOver != target)
            {
                if (mouseOver) mouseOver.SendMessage("OnMouseExit");
                mouseOver = target;
                target.SendMessage("OnMouseEnter");
            }
            target.SendMessage("OnMouseDown");
            target.SendMessage("OnMouseUp");
        }

        /// <summary>A physics contact: OnCollisionEnter on the object, with an object of that tag.</summary>
        public static void Contact(GameObject body, string tag)
        {
            StartNew();
            GameObject other = live.FirstOrDefault(g => g && g.tag == tag) ?? new GameObject(tag) { tag = tag };
            body.SendMessage("OnCollisionEnter", new Collision(other));
        }

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject source = original is Component oc ? oc.gameObject : (GameObject)original;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(source, null, map);
            foreach (var pair in map.ToArray())
                if (pair.Key is MonoBehaviour from) CopyFields(from, (MonoBehaviour)pair.Value, map);
            copy.name = source.name + "(Clone)";
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            return original is Component ? map[original] : copy;
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var g = new GameObject(source.name) { tag = source.tag };
            map[source] = g;
            map[source.transform] = g.transform;
            if (parent != null) { g.transform.Attach(parent); }
            g.transform.localPosition = source.transform.localPosition;
            g.transform.localRotation = source.transform.localRotation;
            g.transform.localScale = source.transform.localScale;
            foreach (var c in source.components.Skip(1))
            {
                var n = (Component)Activator.CreateInstance(c.GetType());
                n.gameObject = g;
                g.components.Add(n);
                map[c] = n;
                if (!(c is MonoBehaviour)) CopyFields(c, n, map);
            }
            foreach (var child in source.transform.children.ToArray()) CloneTree(child.gameObject, g.transform, map);
            return g;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Skipping started lets a clone get its own Start call; every other instance
                    // field is copied, private ones too, whereas Unity's Instantiate copies only
                    // serialized fields and gives the rest their initial values.
                    if (f.Name == "started") continue;
                    object v = f.GetValue(from);
                    if (v is Object o && map.TryGetValue(o, out var mapped)) v = mapped;
                    else if (v is Array a && !(v is Object)) v = a.Clone();
                    f.SetValue(to, v);
                }
        }
    }
}
