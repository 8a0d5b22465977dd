// Stand-in for the Unity engine's DisallowMultipleComponent attribute: a plain marker, not the engine.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Marks a component that an object holds once at most.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DisallowMultipleComponent : Attribute
    {
    }
}
