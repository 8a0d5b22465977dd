/*
 * Forwards four private methods, two subtitle calls and two cutscene-end calls, to a
 * CinematicController assigned in the Inspector. Being private, these methods can be reached from
 * outside only by name through Unity's messaging, not by ordinary calls from other classes.
 */
using peldador.Skyfish.Characters;
using UnityEngine;

namespace peldador.Skyfish.Cinematic
{
    public class CinematicAnimationBridge : MonoBehaviour
    {
        /// <summary>
        /// Assigned through the Inspector. If left empty, each forwarding method throws a
        /// NullReferenceException when invoked.
        /// </summary>
        [SerializeField]
        private CinematicController _cinematicController;

        private void Awake()
        {

        }

        private void ActivateText(CinematicController.eSubtitles subtitles)
        {
            _cinematicController.ActivateText(subtitles);
        }

        private void DeactivateText()
        {
            _cinematicController.DeactivateText();
        }

        private void OnCutsceneIntroEnded()
        {
            _cinematicController.OnCutsceneIntroEnded();
        }

        private void OnCutsceneFinalEnded()
        {
            _cinematicController.OnCutsceneFinalEnded();
        }
    }
}
