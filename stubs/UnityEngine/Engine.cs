// Stand-in for the engine (Unity is not available here): the scene, the frame loop, the messages
// and the coroutines. The console player drives it: it registers scene builders, loads scene 0 and
// runs one Frame per frame with that frame's input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        static readonly List<GameObject> toDestroy = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        static int? sceneToLoad;
        /// <summary>While true (a scene builder or a clone is being made), no message is sent.</summary>
        internal static bool building;

        public static int frameCount { get; private set; }

        /// <summary>Game time in seconds: one frame is 1/60 s.</summary>
        internal static double time => frameCount / 60.0;

        public static bool quitRequested { get; internal set; }

        public static IReadOnlyList<GameObject> sceneObjects => objects;

        public static void RegisterScene(int index, Action build) => scenes[index] = build;

        /// <summary>Loads the prefs file (PLAYERPREFS, or playerprefs.txt in the working directory).</summary>
        public static void LoadPrefs() => PlayerPrefs.Load();

        /// <summary>Unloads the scene (OnDisable for all), runs the builder with no messages sent, then
        /// sends Awake and OnEnable to every object active in the hierarchy, then Start, so that what
        /// is shown after a load is the started scene.</summary>
        public static void LoadScene(int index)
        {
            foreach (GameObject o in objects.ToArray()) o.Disable();
            objects.Clear();
            toDestroy.Clear();
            coroutines.Clear();
            building = true;
            try
            {
                scenes[index]();
            }
            finally
            {
                building = false;
            }
            foreach (GameObject o in objects.ToArray())
            {
                if (o.activeInHierarchy) o.Enable();
            }
            foreach (Component c in LiveComponents()) StartOnce(c);
        }

        internal static void RequestScene(int index) => sceneToLoad = index;

        /// <summary>
        /// One frame: the input, pointer events on the UI object under a press or release, Start for
        /// new components, Update, the coroutines, then destruction and a requested scene load.
        /// </summary>
        public static void Frame(Vector3 pointer, bool press = false, bool release = false, KeyCode? key = null, GameObject ui = null)
        {
            frameCount++;
            Input.Set(pointer, press, release, key, ui != null);
            if (ui != null)
            {
                var data = new PointerEventData { position = pointer };
                if (press) Dispatch<IPointerDownHandler>(ui, h => h.OnPointerDown(data));
                if (release)
                {
                    Dispatch<IPointerUpHandler>(ui, h => h.OnPointerUp(data));
                    Dispatch<IPointerClickHandler>(ui, h => h.OnPointerClick(data));
                }
            }
            foreach (Component c in LiveComponents()) StartOnce(c);
            foreach (Component c in LiveComponents())
            {
                if (!c.gameObject.live) continue;
                StartOnce(c);
                Send(c, "Update");
            }
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || co.startFrame == frameCount || time + 1e-6 < co.resumeAt) continue;
                Step(co);
            }
            coroutines.RemoveAll(co => co.done);
            foreach (GameObject o in toDestroy.ToArray()) DestroyNow(o);
            toDestroy.Clear();
            if (sceneToLoad is int scene)
            {
                sceneToLoad = null;
                LoadScene(scene);
            }
        }

        static List<Component> LiveComponents()
        {
            var list = new List<Component>();
            foreach (GameObject o in objects)
            {
                if (o.live) list.AddRange(o.components);
            }
            return list;
        }

        static void StartOnce(Component c)
        {
            if (c.started || !c.gameObject.live) return;
            c.started = true;
            Send(c, "Start");
        }

        /// <summary>Calls the message method of that name, at any access level, as the engine does;
        /// an exception is printed and the frame goes on.</summary>
        internal static void Send(Component c, string message)
        {
            if (!(c is MonoBehaviour)) return;
            MethodInfo method = FindMessage(c.GetType(), message);
            if (method == null) return;
            try
            {
                method.Invoke(c, null);
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException);
            }
        }

        static MethodInfo FindMessage(Type type, string message)
        {
            if (messages.TryGetValue((type, message), out MethodInfo found)) return found;
            for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                    null, Type.EmptyTypes, null);
            }
            messages[(type, message)] = found;
            return found;
        }

        internal static void LogException(Exception e)
        {
            string trace = e.StackTrace?.Split('\n')[0].Trim();
            Console.WriteLine(e.GetType().Name + ": " + e.Message + (trace == null ? "" : " (" + trace + ")"));
        }

        /// <summary>Sends a pointer event to the first object, from the target up, that handles it.</summary>
        static void Dispatch<T>(GameObject target, Action<T> call)
        {
            for (Transform t = target.transform; t != null; t = t.parent)
            {
                if (!t.gameObject.activeInHierarchy) return;
                List<T> handlers = t.gameObject.components.FindAll(c => c is T).ConvertAll(c => (T)(object)c);
                if (handlers.Count == 0) continue;
                foreach (T handler in handlers)
                {
                    try
                    {
                        call(handler);
                    }
                    catch (Exception e)
                    {
                        LogException(e);
                    }
                }
                return;
            }
        }

        /// <summary>After a change of activity or parent: OnEnable (Awake the first time) for each
        /// object below root that is now active in the hierarchy, OnDisable for each that is not.</summary>
        internal static void Refresh(GameObject root)
        {
            if (building) return;
            foreach (GameObject o in root.Subtree())
            {
                if (o.destroyed) continue;
                if (o.activeInHierarchy) o.Enable();
                else o.Disable();
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Console.WriteLine("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, routine = routine, startFrame = frameCount };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            try
            {
                if (!co.routine.MoveNext())
                {
                    co.done = true;
                    return;
                }
            }
            catch (Exception e)
            {
                co.done = true;
                LogException(e);
                return;
            }
            co.resumeAt = co.routine.Current is WaitForSeconds wait ? time + wait.seconds : 0;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines)
            {
                if (co.owner == owner) co.done = true;
            }
        }

        internal static void Destroy(GameObject obj)
        {
            if (!toDestroy.Contains(obj)) toDestroy.Add(obj);
        }

        static void DestroyNow(GameObject obj)
        {
            obj.transform.Reparent(null);
            foreach (GameObject o in obj.Subtree())
            {
                o.Disable();
                o.destroyed = true;
                objects.Remove(o);
            }
        }

        /// <summary>Clones original and all below it; fields that point into the cloned tree point to
        /// the clones. The clone's components get Awake and OnEnable at once, unless a scene is being
        /// built.</summary>
        internal static GameObject Clone(GameObject original, Vector3 position, Quaternion rotation)
        {
            bool wasBuilding = building;
            building = true;
            GameObject clone;
            try
            {
                var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
                var pairs = new List<(Component from, Component to)>();
                clone = CloneTree(original, map, pairs);
                clone.name = original.name + "(Clone)";
                clone.transform.position = position;
                clone.transform.rotation = rotation;
                foreach ((Component from, Component to) in pairs) CopyFields(from, to, map);
            }
            finally
            {
                building = wasBuilding;
            }
            Refresh(clone);
            return clone;
        }

        static GameObject CloneTree(GameObject original, Dictionary<object, object> map, List<(Component, Component)> pairs)
        {
            var copy = new GameObject(original.name) { active = original.active };
            map[original] = copy;
            map[original.transform] = copy.transform;
            copy.transform.position = original.transform.position;
            copy.transform.rotation = original.transform.rotation;
            copy.transform.localScale = original.transform.localScale;
            foreach (Component c in original.components)
            {
                if (c is Transform) continue;
                var component = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(component);
                map[c] = component;
                pairs.Add((c, component));
            }
            foreach (Transform child in original.transform.children)
            {
                CloneTree(child.gameObject, map, pairs).transform.Reparent(copy.transform);
            }
            return copy;
        }

        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(from);
                    if (value != null && map.TryGetValue(value, out object cloned)) value = cloned;
                    field.SetValue(to, value);
                }
            }
        }
    }
}
