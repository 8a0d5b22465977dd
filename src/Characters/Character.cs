using UnityEngine;

using peldador.Physics;

namespace peldador.Skyfish.Characters
{
    /// <summary>
    /// Base of every character. Holds the velocity that the engine's physics would move it by; only
    /// this class sets it.
    /// </summary>
    public class Character : MonoBehaviour
    {
        private Vector3 _mVelocity;

        public Vector3 Velocity
        {
            get
            {
                return _mVelocity;
            }
        }

        /// <summary>
        /// The direction's distortion vector times the speed, so movement in depth is scaled.
        /// </summary>
        public void SetAbsoluteVelocity(float absoluteVelocity, Vector3 normalizedDirection)
        {
            _mVelocity = normalizedDirection.GetDistortionVector() * absoluteVelocity;
        }

        public void Stop()
        {
            _mVelocity = Vector3.zero;
        }
    }
}
