// Stand-in for the Unity engine's Transform: a plain replacement, not the engine.
namespace UnityEngine
{
    /// <summary>
    /// Holds only the place of its GameObject in the hierarchy.
    /// </summary>
    public class Transform : Component
    {
        public Transform parent { get; set; }
    }
}
