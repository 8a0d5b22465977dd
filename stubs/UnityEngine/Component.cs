// Stand-in for the Unity engine's Component: a plain replacement, not the engine.
namespace UnityEngine
{
    /// <summary>
    /// A part of a GameObject. Looks up the other components of its object and of its parents.
    /// </summary>
    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get
            {
                return gameObject.transform;
            }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>
        /// Searches this object first, then each parent up the hierarchy.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (Transform lTransform = transform; lTransform != null; lTransform = lTransform.parent)
            {
                T lComponent = lTransform.gameObject.GetComponent<T>();
                if (lComponent != null)
                {
                    return lComponent;
                }
            }

            return default(T);
        }
    }
}
