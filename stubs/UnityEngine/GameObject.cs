// Stand-in for the Unity engine's GameObject: a plain replacement, not the engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Holds components. Calls a new component's Awake, and calls methods by name on its
    /// components through SendMessage, as the engine does for FixedUpdate and animation events.
    /// </summary>
    public class GameObject
    {
        private const BindingFlags MESSAGE_FLAGS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private List<Component> mComponents = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public string name { get; }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T lComponent = new T();
            lComponent.gameObject = this;
            mComponents.Add(lComponent);
            Invoke(lComponent, "Awake", null);
            return lComponent;
        }

        /// <summary>
        /// The first component of this object that is a T, or null.
        /// </summary>
        public T GetComponent<T>()
        {
            foreach (Component lComponent in mComponents)
            {
                if (lComponent is T lFound)
                {
                    return lFound;
                }
            }

            return default(T);
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null);
        }

        /// <summary>
        /// Calls the method of that name, private ones too, on every component of this object,
        /// passing the value where the method takes a parameter.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component lComponent in mComponents.ToArray())
            {
                Invoke(lComponent, methodName, value);
            }
        }

        private static void Invoke(Component component, string methodName, object value)
        {
            MethodInfo lMethod = component.GetType().GetMethod(methodName, MESSAGE_FLAGS);
            if (lMethod != null)
            {
                lMethod.Invoke(component, lMethod.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }
}
