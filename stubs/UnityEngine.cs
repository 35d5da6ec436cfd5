// Stand-in for the Unity engine (UnityEngine), which is not to be had here. It is not the engine:
// it holds only the members that the game calls, and it prints to the console each change that a
// player would see or hear. The Android side of the app (ads, leaderboards and achievements, the
// store, the share sheet) is reached through its Android bridge, which prints each call with its
// arguments and shows, pays and rewards nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    static class Engine
    {
        internal static void Print(string line)
        {
            Console.WriteLine(line);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b) : this(r, g, b, 1f)
        {
        }

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class Object
    {
        public string name;

        /// <summary>
        /// Only a null reference gives false here; Unity's conversion also gives false for a
        /// destroyed object.
        /// </summary>
        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null);
        }
    }

    public class GameObject : Object
    {
        static readonly List<GameObject> all = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
            transform = AddComponent<Transform>();
        }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            if (value == activeSelf)
                return;
            activeSelf = value;
            Engine.Print(name + (value ? " shown" : " hidden"));
        }

        /// <summary>
        /// Adds the component and runs its Awake at once, as the engine does.
        /// </summary>
        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            // Awake runs even when the GameObject is inactive, whereas Unity waits until the
            // object becomes active; OnEnable and Start are never called here.
            MethodInfo awake = component.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (awake != null)
                awake.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            return component;
        }

        public T GetComponent<T>()
        {
            return (T)(object)components.Find(c => c is T);
        }

        /// <summary>
        /// The active GameObject of that name, or null.
        /// </summary>
        public static GameObject Find(string name)
        {
            return all.Find(g => g.activeSelf && g.name == name);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        Transform parent;

        public void SetParent(Transform p)
        {
            if (p == parent)
                return;
            parent = p;
            Engine.Print(name + " now under " + p.name);
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public bool mute;

        public void PlayOneShot(AudioClip clip)
        {
            if (!mute)
                Engine.Print("Sound played: " + clip.name);
        }
    }

    public static class Time
    {
        static float scale = 1f;

        public static float timeScale
        {
            set
            {
                if (value != scale)
                    Engine.Print(value == 0f ? "Time stopped" : "Time running");
                scale = value;
            }
        }
    }

    public class AndroidJavaObject
    {
        public void Call(string methodName, params object[] args)
        {
            Engine.Print("Android call: " + methodName + "(" + string.Join(", ", args) + ")");
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
        {
        }

        /// <summary>
        /// fieldName is ignored and a new object is returned, where Unity reads that static field
        /// from the Java class.
        /// </summary>
        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject, new()
        {
            return new T();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        static Scene active;

        /// <summary>
        /// Any name is accepted and becomes the active scene at once, and no GameObject is
        /// unloaded; Unity loads only scenes in the build and switches on the next frame.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            active.name = sceneName;
            Engine.Print("Scene loaded: " + sceneName);
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            // The active scene's name stays as it was, unlike Unity, which makes the loaded scene
            // active.
            Engine.Print("Scene loaded: build index " + sceneBuildIndex);
        }

        public static Scene GetActiveScene()
        {
            return active;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        UnityAction<T0> calls;

        public void AddListener(UnityAction<T0> call)
        {
            calls += call;
        }

        public void Invoke(T0 arg0)
        {
            if (calls != null)
                calls(arg0);
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Text : Component
    {
        string shown;

        public string text
        {
            set
            {
                if (value == shown)
                    return;
                shown = value;
                Engine.Print(name + ": " + value);
            }
        }
    }

    public class Image : Component
    {
    }

    /// <summary>
    /// Setting a different value shows it and raises onValueChanged.
    /// </summary>
    public class Dropdown : Component
    {
        int current;
        public DropdownEvent onValueChanged = new DropdownEvent();

        public int value
        {
            set
            {
                // Any int is taken, with no option list to clamp it to as Unity's Dropdown does.
                if (value == current)
                    return;
                current = value;
                Engine.Print(name + ": " + value);
                onValueChanged.Invoke(value);
            }
        }

        public class DropdownEvent : UnityEvent<int>
        {
        }
    }
}
