// Stands in for the Unity engine: only the members that the scripts, the example and the tests call.
// No physics step and no rendering; objects, components and saved values are kept in memory.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// This is only a null check, while Unity also gives false for an object that has been
        /// destroyed.
        /// </summary>
        public static implicit operator bool(Object o) => o is not null;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float gravityScale { get; set; } = 1;
    }

    public class GameObject : Object
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        public static GameObject Find(string name) => scene.FirstOrDefault(g => g.activeSelf && g.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// This only sets the flag, while Unity also calls OnEnable or OnDisable on the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        // Calls the method of that name, public or not, on every component that has one, as the engine calls Start and Update.
        public void SendMessage(string methodName)
        {
            // A message that no component takes is skipped here without a word, where Unity logs
            // an error unless no receiver is required.
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes)
                    ?.Invoke(component, null);
        }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public override string ToString() => $"({x}, {y})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static float Distance(Vector3 a, Vector3 b) =>
            (float)System.Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
    }

    public class PlayerPrefs
    {
        static readonly Dictionary<string, object> saved = new Dictionary<string, object>();
        public static void SetInt(string key, int value) => saved[key] = value;
        public static int GetInt(string key) => saved.TryGetValue(key, out var value) && value is int i ? i : 0;
        public static void SetFloat(string key, float value) => saved[key] = value;
        public static float GetFloat(string key) => saved.TryGetValue(key, out var value) && value is float f ? f : 0;
        public static void DeleteAll() => saved.Clear();
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}
