// Stand-in for the Unity engine: GameObjects with components and messages; nothing is drawn.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    }
    public class MonoBehaviour : Component { }
    public class Renderer : Component
    {
        public bool enabled = true;
    }
    public class Transform : Component, IEnumerable
    {
        public List<Transform> children = new List<Transform>();
        public IEnumerator GetEnumerator() => children.GetEnumerator();
    }
    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public List<Component> components = new List<Component>();
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }
        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            return c;
        }
        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            SendMessage(value ? "OnEnable" : "OnDisable");
        }
        /// <summary>
        /// Components without the named method are skipped silently in this stub, unlike Unity,
        /// whose SendMessage by default logs an error when no component on the object has a
        /// receiver.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var c in components)
                c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
        }
    }
}
