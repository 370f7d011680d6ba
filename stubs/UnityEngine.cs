// A plain stand-in for the Unity engine: only what the scripts call, and the player loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        /// <summary>
        /// The object leaves the scene list at once, whereas Unity destroys objects at the end of
        /// the current frame.
        /// </summary>
        public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
    }

    public class GameObject : Object
    {
        internal static List<GameObject> scene = new();
        List<Component> components = new();
        public bool activeSelf = true;
        public Transform transform = new();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public static GameObject Find(string name) => scene.Find(o => o.activeSelf && o.name == name);
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName)
        {
            // A component without the method is skipped silently, whereas Unity's default
            // SendMessage logs an error when nothing receives it.
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(component, null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { public bool enabled = true; }
    public class Transform { public Vector3 position; }
    public class AudioClip : Object { }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    }

    public class AudioSource : Component { public void PlayOneShot(AudioClip clip, float volumeScale) => Console.WriteLine($"plays {clip.name} at volume {volumeScale}"); }
    public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// This is a fixed 0.02 s per frame scaled by timeScale, unlike Unity, which measures real
        /// frame time.
        /// </summary>
        public static float deltaTime => 0.02f * timeScale;
    }

    public static class Application
    {
        static HashSet<GameObject> met = new();
        public static event Action quitting;
        public static void Quit() => quitting?.Invoke();

        public static void RunFrame()
        {
            List<GameObject> fresh = GameObject.scene.Where(o => o.activeSelf && met.Add(o)).ToList();
            fresh.ForEach(o => o.SendMessage("Awake"));
            fresh.ForEach(o => o.SendMessage("Start"));
            GameObject.scene.Where(o => o.activeSelf).ToList().ForEach(o => o.SendMessage("Update"));
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public class Scene { public string name; }

    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes = new();
        static Scene active;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName)
        {
            GameObject.scene.Clear();
            active = new Scene { name = sceneName };
            scenes[sceneName]();
        }
    }
}
