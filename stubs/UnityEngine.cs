// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement), which no
// package registry serves: not Unity, only the members the game's scripts call, plus Engine, through
// which a host (example/) builds the scenes and runs the frames as Unity would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The stand-in's player loop: the live objects, the scenes the host registered by name, and the
    /// frames. Every frame is Time.deltaTime long.
    /// </summary>
    public static class Engine
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        /// <summary>Called before a scene's objects go, while they can still be seen.</summary>
        public static Action Leaving;
        public static bool Quit;
        static string pendingScene;
        static KeyCode? pressedKey;

        /// <summary>The enabled scripts on the active objects.</summary>
        public static List<MonoBehaviour> Scripts
        {
            get
            {
                return Objects.Where(o => o.activeSelf).SelectMany(o => o.components)
                    .OfType<MonoBehaviour>().Where(s => s.enabled).ToList();
            }
        }

        /// <summary>Drops every object but those kept by DontDestroyOnLoad, then builds the scene.</summary>
        public static void Load(string scene)
        {
            pendingScene = null;
            Leaving?.Invoke();
            Drop(o => !o.kept);
            Scenes[scene]();
        }

        /// <summary>Drops the objects that match, after calling each of their scripts' OnDestroy.</summary>
        public static void Drop(Predicate<GameObject> match)
        {
            foreach (MonoBehaviour script in Objects.FindAll(match).SelectMany(o => o.components).OfType<MonoBehaviour>())
            {
                Call(script, "OnDestroy");
            }
            Objects.RemoveAll(match);
        }

        /// <summary>Holds the key down for the next frame.</summary>
        public static void Press(KeyCode key)
        {
            pressedKey = key;
        }

        public static void Frame()
        {
            List<MonoBehaviour> scripts = Scripts;
            foreach (MonoBehaviour script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (MonoBehaviour script in scripts)
            {
                Call(script, "Update");
            }
            foreach (MonoBehaviour script in scripts)
            {
                script.RunCoroutines();
            }
            pressedKey = null;
            if (pendingScene != null)
            {
                Load(pendingScene);
            }
        }

        static void Call(MonoBehaviour script, string method)
        {
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, Type.EmptyTypes, null)?.Invoke(script, null);
        }

        internal static void LoadAtEndOfFrame(string scene)
        {
            pendingScene = scene;
        }

        internal static bool IsPressed(KeyCode key)
        {
            return pressedKey == key;
        }
    }

    public class Object
    {
        public virtual string name { get; set; }

        public static void DontDestroyOnLoad(Object target)
        {
            (target as GameObject ?? ((Component)target).gameObject).kept = true;
        }
    }

    public class GameObject : Object
    {
        public string tag;
        internal bool kept;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Engine.Objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public GameObject gameObject
        {
            get { return this; }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>The object's component of that type, added on first use as the scene would hold it.</summary>
        public Component GetComponent(Type type)
        {
            Component component = components.Find(type.IsInstanceOfType);
            if (component == null)
            {
                // A missing component is created and attached here, unlike Unity, where
                // GetComponent gives null when the object has no component of that type.
                component = (Component)Activator.CreateInstance(type);
                component.gameObject = this;
                components.Add(component);
            }
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // Inactive objects can be found here too, unlike Unity, which returns only an active
            // object; an undefined tag also gives null here, where Unity throws.
            return Engine.Objects.Find(o => o.tag == tag);
        }

        /// <summary>The object's name and what its components hold, as one line of the screen.</summary>
        public override string ToString()
        {
            return name + string.Concat(components);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public override string ToString()
        {
            return "";
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        readonly List<IEnumerator> coroutines = new List<IEnumerator>();
        readonly List<float> waits = new List<float>();

        /// <summary>Runs the script's IEnumerator method of that name up to its first yield.</summary>
        public void StartCoroutine(string methodName)
        {
            IEnumerator coroutine = (IEnumerator)GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
            coroutines.Add(coroutine);
            waits.Add(0);
            Step(coroutines.Count - 1);
        }

        internal void RunCoroutines()
        {
            for (int k = coroutines.Count - 1; k >= 0; k--)
            {
                waits[k] -= Time.deltaTime;
                if (waits[k] <= 0)
                {
                    Step(k);
                }
            }
        }

        void Step(int k)
        {
            if (coroutines[k].MoveNext())
            {
                waits[k] = (coroutines[k].Current as WaitForSeconds)?.seconds ?? 0;
            }
            else
            {
                coroutines.RemoveAt(k);
                waits.RemoveAt(k);
            }
        }

        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.TryGetValue(name, out bool value) && value;
        }

        public override string ToString()
        {
            return string.Concat(bools.Where(b => b.Value).Select(b => " " + b.Key)) + (enabled ? "" : " animator-off");
        }
    }

    public class AudioSource : Behaviour
    {
        public bool mute;
        public bool isPlaying { get; private set; }

        /// <summary>The stand-in's speaker prints the source's name.</summary>
        public void Play()
        {
            isPlaying = true;
            if (!mute)
            {
                Console.WriteLine("sound: " + name);
            }
        }

        public override string ToString()
        {
            return mute ? " muted" : "";
        }
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;

        public override string ToString()
        {
            return sprite == null ? "" : " sprite=" + sprite.name;
        }
    }

    public class Rigidbody2D : Component
    {
        public bool isKinematic;

        public override string ToString()
        {
            return isKinematic ? " kinematic" : "";
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Time
    {
        public static float deltaTime
        {
            // This is fixed at one sixtieth of a second for every frame, unlike Unity, where it is
            // the measured length of the last frame.
            get { return 1f / 60; }
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.IsPressed(key);
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            // This only sets a flag for the host to read, where Unity closes the player.
            Engine.Quit = true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
        float fill = 1;

        /// <summary>1 unless set, and clamped to 0..1.</summary>
        public float fillAmount
        {
            get { return fill; }
            set { fill = Math.Clamp(value, 0f, 1f); }
        }

        public override string ToString()
        {
            return (sprite == null ? "" : " sprite=" + sprite.name) + (fill < 1 ? " fill=" + fill : "");
        }
    }

    public class Button : Behaviour
    {
        public enum Transition
        {
            ColorTint,
            Animation
        }

        public bool interactable = true;
        public Transition transition;

        public override string ToString()
        {
            return (interactable ? " interactable " : " not-interactable ") + transition;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Takes effect at the end of the frame, as in Unity.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.LoadAtEndOfFrame(sceneName);
        }
    }
}
