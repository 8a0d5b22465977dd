using UnityEngine;

namespace peldador.Physics
{
    /// <summary>
    /// Kinematics for movement that the scripts simulate themselves, and the Vector3 extensions
    /// they use for it.
    /// </summary>
    public static class SimulatedPhysicsHelper
    {
        /// <summary>
        /// The levels run along Z and are seen at a slant, so movement in depth is scaled by this.
        /// </summary>
        public const float DEPTH_DISTORTION_FACTOR = 0.5f;

        /// <summary>
        /// The constant acceleration that takes initialVelocity to finalVelocity in time.
        /// </summary>
        public static float CalculateUniformVariatedAcceleration(float initialVelocity, float finalVelocity, float time)
        {
            return (finalVelocity - initialVelocity) / time;
        }

        /// <summary>
        /// The vector with its Y set to 0, normalized.
        /// </summary>
        public static Vector3 NormalizedIgnoringY(this Vector3 vector)
        {
            return new Vector3(vector.x, 0, vector.z).normalized;
        }

        /// <summary>
        /// The vector with its depth component, Z, scaled by DEPTH_DISTORTION_FACTOR.
        /// </summary>
        public static Vector3 GetDistortionVector(this Vector3 vector)
        {
            return new Vector3(vector.x, vector.y, vector.z * DEPTH_DISTORTION_FACTOR);
        }

        /// <summary>
        /// True when X and Z are both approximately 0. Y is not read.
        /// </summary>
        public static bool IsStoppedOnlyXAndZ(this Vector3 vector)
        {
            return Mathf.Approximately(vector.x, 0) && Mathf.Approximately(vector.z, 0);
        }
    }
}
