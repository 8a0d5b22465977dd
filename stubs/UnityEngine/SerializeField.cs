// Stand-in for the Unity engine's SerializeField attribute: a plain marker, not the engine.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Marks a private field that the engine sets when it loads an object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}
