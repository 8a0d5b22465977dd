// Stand-in for the Unity engine's MonoBehaviour: a plain replacement, not the engine.
namespace UnityEngine
{
    /// <summary>
    /// Base of the scripts. The engine calls their messages (Awake, FixedUpdate) by name.
    /// </summary>
    public class MonoBehaviour : Component
    {
    }
}
