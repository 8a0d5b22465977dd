// Stand-in for the Unity engine's SceneManager: a plain replacement that loads nothing.
namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Records which scene is active.
    /// </summary>
    public static class SceneManager
    {
        private static Scene _sActiveScene;

        public static void LoadScene(string sceneName)
        {
            _sActiveScene = new Scene(sceneName);
        }

        public static Scene GetActiveScene()
        {
            return _sActiveScene;
        }
    }
}
