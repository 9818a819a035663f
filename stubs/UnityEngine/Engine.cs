// Stand-in for the Unity player loop: the host-facing side of the engine stand-in. It keeps the
// scene's objects, runs frames of 1/60 s (Start, Update, coroutines, Invoke, animation events,
// delayed Destroy, scene loads) and hands printed lines to the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Each frame advances exactly this much game time, unlike Unity, whose frame time varies.
        /// </summary>
        public const float FrameTime = 1f / 60f;
        const double Epsilon = 1e-6;

        public static string DataPath = "data";
        public static Action<string> Output = Console.WriteLine;
        public static Action<string> SceneBuilder;
        public static Action SceneEnding;
        public static bool QuitRequested;
        public static int SceneCount;
        public static double time;

        public static readonly List<GameObject> objects = new List<GameObject>();
        public static readonly List<string> sounds = new List<string>();
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Animator> animators = new List<Animator>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Tuple<MonoBehaviour, string, double>> invokes = new List<Tuple<MonoBehaviour, string, double>>();
        static readonly List<Tuple<Object, double>> destroys = new List<Tuple<Object, double>>();
        static readonly List<Action> nextFrame = new List<Action>();
        static string pendingScene;

        /// <summary>Empties the engine: a fresh process, as a test needs.</summary>
        public static void Reset()
        {
            EndScene();
            sounds.Clear();
            keysDown.Clear();
            nextFrame.Clear();
            pendingScene = null;
            QuitRequested = false;
            time = 0;
            PlayerPrefs.Unload();
            GoogleMobileAds.Api.RewardBasedVideoAd.instance = new GoogleMobileAds.Api.RewardBasedVideoAd();
        }

        public static void Log(string line)
        {
            Output(line);
        }

        internal static void Register(GameObject go)
        {
            objects.Add(go);
        }

        internal static void AddBehaviour(MonoBehaviour b)
        {
            behaviours.Add(b);
            Call(b, "Awake");
        }

        /// <summary>Runs an action on the next frame (the service stand-ins answer this way).</summary>
        public static void OnNextFrame(Action action)
        {
            nextFrame.Add(action);
        }

        internal static void LoadScene(string name)
        {
            pendingScene = name;
        }

        static void EndScene()
        {
            // Every object goes at a scene change, whereas Unity keeps DontDestroyOnLoad objects
            // across a load.
            objects.Clear();
            behaviours.Clear();
            animators.Clear();
            coroutines.Clear();
            invokes.Clear();
            destroys.Clear();
        }

        public static void BuildScene(string name)
        {
            EndScene();
            SceneCount++;
            SceneBuilder(name);
        }

        /// <summary>
        /// Gives every null public field of an object type a blank object named
        /// Owner.field: the stand-in for what the scene file held.
        /// </summary>
        internal static void FillFields(MonoBehaviour b)
        {
            var owner = b.GetType().Name;
            for (var type = b.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    var name = owner + "." + f.Name;
                    if (f.FieldType.IsArray)
                    {
                        var array = (Array)f.GetValue(b);
                        var element = f.FieldType.GetElementType();
                        if (array == null || !Fillable(element))
                        {
                            continue;
                        }
                        for (int i = 0; i < array.Length; i++)
                        {
                            if (array.GetValue(i) == null)
                            {
                                array.SetValue(Blank(element, name + "[" + i + "]"), i);
                            }
                        }
                    }
                    else if (Fillable(f.FieldType) && f.GetValue(b) == null)
                    {
                        f.SetValue(b, Blank(f.FieldType, name));
                    }
                }
            }
        }

        static bool Fillable(Type t)
        {
            return t == typeof(GameObject) || t == typeof(Sprite) || t == typeof(AudioClip) || (typeof(Component).IsAssignableFrom(t) && !typeof(MonoBehaviour).IsAssignableFrom(t));
        }

        static object Blank(Type t, string name)
        {
            if (t == typeof(GameObject))
            {
                return new GameObject(name);
            }
            if (t == typeof(Sprite))
            {
                return new Sprite { name = name };
            }
            if (t == typeof(AudioClip))
            {
                return new AudioClip { name = name };
            }
            if (t == typeof(Transform) || t == typeof(RectTransform))
            {
                return new GameObject(name).transform;
            }
            return new GameObject(name).AddComponent(t);
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    return m;
                }
            }
            return null;
        }

        static void Call(object target, string method)
        {
            var m = FindMethod(target.GetType(), method);
            if (m != null)
            {
                Guard(() => m.Invoke(target, null));
            }
        }

        /// <summary>Runs a piece of game code; an exception is logged as Unity logs it and play goes on.</summary>
        public static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                var frame = new System.Diagnostics.StackTrace(e).GetFrames()?.Select(f => f.GetMethod()).FirstOrDefault(m => m != null && m.DeclaringType != null && m.DeclaringType.Namespace == null);
                Log(e.GetType().Name + ": " + e.Message + (frame != null ? "\n  at " + frame.DeclaringType.Name + "." + frame.Name + " ()" : ""));
            }
        }

        internal static void AddInvoke(MonoBehaviour b, string name, float t)
        {
            invokes.Add(Tuple.Create(b, name, time + t));
        }

        internal static void CancelInvoke(MonoBehaviour b, string name)
        {
            invokes.RemoveAll(i => i.Item1 == b && (name == null || i.Item2 == name));
        }

        internal static Coroutine StartCoroutine(MonoBehaviour b, string name, IEnumerator routine)
        {
            var co = new Coroutine { owner = b, name = name, routine = routine };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour b, string name)
        {
            // A coroutine that is mid-step, such as one stopping itself, is not stopped here,
            // whereas Unity stops it.
            foreach (var co in coroutines.Where(c => c.owner == b && (name == null || c.name == name) && !c.running))
            {
                co.stopped = true;
            }
            coroutines.RemoveAll(c => c.stopped);
        }

        static void Step(Coroutine co)
        {
            co.running = true;
            bool more = false;
            Guard(() => more = co.routine.MoveNext());
            co.running = false;
            if (!more)
            {
                co.stopped = true;
                coroutines.Remove(co);
                return;
            }
            var wait = co.routine.Current as WaitForSeconds;
            // Any yield other than WaitForSeconds resumes one frame later, so yielding a started
            // coroutine does not wait for it to finish as it would in Unity.
            co.resumeAt = wait != null ? time + wait.seconds : time + FrameTime;
        }

        internal static void DestroyLater(Object obj, float t)
        {
            destroys.Add(Tuple.Create(obj, time + t));
        }

        static void DestroyNow(Object obj)
        {
            // Destroying sends no OnDestroy message here, unlike Unity.
            if (obj is GameObject go)
            {
                objects.Remove(go);
                foreach (var c in go.components)
                {
                    Detach(c);
                }
            }
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
                Detach(c);
            }
        }

        static void Detach(Component c)
        {
            if (c is MonoBehaviour b)
            {
                behaviours.Remove(b);
                coroutines.RemoveAll(co => co.owner == b);
                invokes.RemoveAll(i => i.Item1 == b);
            }
            if (c is Animator a)
            {
                animators.Remove(a);
            }
        }

        static bool Due(double at)
        {
            return at <= time + Epsilon;
        }

        /// <summary>One frame of 1/60 s of game time.</summary>
        public static void Frame()
        {
            time += FrameTime;
            foreach (var b in behaviours.ToList())
            {
                // Start runs here even for disabled behaviours and objects that are not active,
                // whereas Unity waits until they are enabled and active.
                if (!b.started && behaviours.Contains(b))
                {
                    b.started = true;
                    Call(b, "Start");
                }
            }
            foreach (var b in behaviours.ToList())
            {
                if (b.enabled && b.gameObject.activeInHierarchy && behaviours.Contains(b))
                {
                    Call(b, "Update");
                }
            }
            foreach (var co in coroutines.ToList())
            {
                // Coroutines keep stepping on inactive objects; Unity stops them when the object
                // is deactivated.
                if (!co.stopped && Due(co.resumeAt) && coroutines.Contains(co))
                {
                    Step(co);
                }
            }
            foreach (var i in invokes.OrderBy(i => i.Item3).ToList())
            {
                if (Due(i.Item3) && invokes.Remove(i))
                {
                    Call(i.Item1, i.Item2);
                }
            }
            var actions = nextFrame.ToList();
            nextFrame.Clear();
            foreach (var a in actions)
            {
                Guard(a);
            }
            foreach (var a in animators.ToList())
            {
                a.Tick(FrameTime);
            }
            foreach (var d in destroys.ToList())
            {
                if (Due(d.Item2) && destroys.Remove(d))
                {
                    DestroyNow(d.Item1);
                }
            }
            keysDown.Clear();
            if (pendingScene != null)
            {
                var name = pendingScene;
                pendingScene = null;
                SceneEnding?.Invoke();
                BuildScene(name);
            }
        }
    }
}
