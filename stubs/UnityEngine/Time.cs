// Stand-in for the Unity engine's Time: a plain replacement, not the engine.
namespace UnityEngine
{
    /// <summary>
    /// The length of the fixed step at which FixedUpdate is called.
    /// </summary>
    public static class Time
    {
        public static float fixedDeltaTime { get; set; } = 0.02f;
    }
}
