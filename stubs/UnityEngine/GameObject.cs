// Stand-in for Unity's GameObject: a named scene object that can be shown or hidden, carries
// components and has a transform.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<object> components = new List<object>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public string name { get; }

        // A new GameObject starts active.
        public bool activeSelf { get; private set; } = true;

        public Transform transform { get; } = new Transform();

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : new()
        {
            var component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }
}
