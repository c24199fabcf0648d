// Stand-in for the Unity engine: only what the game's scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        /// <summary>
        /// Passing a component throws InvalidCastException in this stub, unlike Unity, which keeps
        /// the component's GameObject.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;
        /// <summary>
        /// Removal is immediate here, while Unity delays destruction until after the current Update
        /// loop.
        /// </summary>
        public static void Destroy(Object obj) => GameObject.scene.Remove((GameObject)obj);
    }

    public class GameObject : Object
    {
        internal static List<GameObject> scene = new();
        internal List<Component> components = new();
        internal bool kept;
        public Transform transform = new();
        public bool activeSelf = true;
        public GameObject() => scene.Add(this);
        public void SetActive(bool value) => activeSelf = value;
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            component.Call("Awake");
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
        internal void Call(string method) => GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(this, null);
    }

    public class MonoBehaviour : Component { }
    public class Renderer : Component { public Material material; }
    public class Material : Object { }
    public class Transform { public Vector3 localPosition; }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 up => new Vector3 { y = 1 };
        public static Vector3 operator *(float d, Vector3 a) => new Vector3 { x = d * a.x, y = d * a.y, z = d * a.z };
    }

    public static class Mathf { public static float Sin(float f) => (float)Math.Sin(f); }
    public static class Time { public static float deltaTime, timeScale = 1; }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    public static class Application { public static void OpenURL(string url) => Console.WriteLine("Opening " + url); }

    public static class PlayerLoop
    {
        static HashSet<Component> started = new();
        public static void RunFrame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            var components = GameObject.scene.SelectMany(o => o.components).ToList();
            foreach (var component in components.Where(started.Add))
                component.Call("Start");
            components.ForEach(c => c.Call("Update"));
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public int buildIndex; }

    public static class SceneManager
    {
        static Scene active;
        public static event Action<Scene> sceneLoaded;
        public static Scene GetActiveScene() => active;
        /// <summary>
        /// Loading is immediate here and the event gets only the scene, while Unity completes the
        /// load in the next frame and also passes a LoadSceneMode.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            GameObject.scene.RemoveAll(o => !o.kept);
            active = new Scene { buildIndex = sceneBuildIndex };
            sceneLoaded?.Invoke(active);
        }
    }
}
