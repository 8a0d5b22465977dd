// Stand-in for the Unity engine's Scene: a plain replacement, not the engine.
namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// A scene, known by its name.
    /// </summary>
    public struct Scene
    {
        public Scene(string name)
        {
            this.name = name;
        }

        public string name { get; }
    }
}
