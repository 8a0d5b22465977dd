// Stand-in for the Unity engine's RequireComponent attribute: a plain marker, not the engine.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Names a component that must be on the same object. The engine adds it; here the caller does.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type)
        {
        }
    }
}
