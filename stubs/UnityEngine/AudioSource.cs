// Stand-in for the Unity engine's AudioSource: a plain replacement that plays nothing.
namespace UnityEngine
{
    /// <summary>
    /// A sound on an object. Play only marks it as playing.
    /// </summary>
    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }
}
