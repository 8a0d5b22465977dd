using UnityEngine;

namespace peldador.Utils.Pause
{
    /// <summary>
    /// Tells the other components of its object whether they are paused. Its owner sets IsPaused.
    /// </summary>
    public class PausableBehaviour : MonoBehaviour
    {
        private bool _mIsPaused;

        public bool IsPaused
        {
            get
            {
                return _mIsPaused;
            }
            set
            {
                _mIsPaused = value;
            }
        }
    }
}
