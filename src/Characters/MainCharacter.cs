using UnityEngine;

namespace peldador.Skyfish.Characters
{
    /// <summary>
    /// The player's character. Its body is drawn by one group of parts per pose, and its animation
    /// events reach it through MainCharacterAnimationBridge.
    /// </summary>
    public class MainCharacter : Character
    {
        [SerializeField]
        private GameObject _idleParts;
        [SerializeField]
        private GameObject _walkParts;
        [SerializeField]
        private GameObject _runParts;
        [SerializeField]
        private GameObject _runBackParts;

        [SerializeField]
        private AudioSource _stepAudioSource;

        public void SetIdleParts()
        {
            ShowParts(_idleParts);
        }

        public void SetWalkParts()
        {
            ShowParts(_walkParts);
        }

        public void SetRunParts()
        {
            ShowParts(_runParts);
        }

        public void SetRunBackParts()
        {
            ShowParts(_runBackParts);
        }

        public void OnStepTook()
        {
            _stepAudioSource.Play();
        }

        /// <summary>
        /// The death animation is over, so the character leaves play.
        /// </summary>
        public void OnDeathAnimationFinished()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Shows the given group and hides the other three.
        /// </summary>
        private void ShowParts(GameObject parts)
        {
            _idleParts.SetActive(parts == _idleParts);
            _walkParts.SetActive(parts == _walkParts);
            _runParts.SetActive(parts == _runParts);
            _runBackParts.SetActive(parts == _runBackParts);
        }
    }
}
