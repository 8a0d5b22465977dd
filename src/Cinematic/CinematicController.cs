using UnityEngine;
using UnityEngine.SceneManagement;

namespace peldador.Skyfish.Cinematic
{
    /// <summary>
    /// Runs the cutscenes: shows their subtitles and, when one ends, loads the scene that follows
    /// it. CinematicAnimationBridge relays the animations' events to it.
    /// </summary>
    public class CinematicController : MonoBehaviour
    {
        public enum eSubtitles
        {
            Intro,
            Final
        }

        /// <summary>
        /// One text object per eSubtitles member, in its order.
        /// </summary>
        [SerializeField]
        private GameObject[] _subtitles;

        [SerializeField]
        private string _sceneAfterIntro;
        [SerializeField]
        private string _sceneAfterFinal;

        /// <summary>
        /// Shows the given subtitle and hides the others.
        /// </summary>
        public void ActivateText(eSubtitles subtitles)
        {
            for (int lIndex = 0; lIndex < _subtitles.Length; lIndex++)
            {
                _subtitles[lIndex].SetActive(lIndex == (int)subtitles);
            }
        }

        public void DeactivateText()
        {
            foreach (GameObject lSubtitle in _subtitles)
            {
                lSubtitle.SetActive(false);
            }
        }

        public void OnCutsceneIntroEnded()
        {
            SceneManager.LoadScene(_sceneAfterIntro);
        }

        public void OnCutsceneFinalEnded()
        {
            SceneManager.LoadScene(_sceneAfterFinal);
        }
    }
}
