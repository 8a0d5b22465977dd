// Stand-in for the Unity engine's Mathf: a plain replacement, not the engine.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Float math helpers.
    /// </summary>
    public static class Mathf
    {
        public const float PI = (float)Math.PI;

        public static float Min(float a, float b)
        {
            return a < b ? a : b;
        }

        public static float Max(float a, float b)
        {
            return a > b ? a : b;
        }

        /// <summary>
        /// True when the two differ by less than a millionth of the larger, or by a few float
        /// epsilons near zero.
        /// </summary>
        public static bool Approximately(float a, float b)
        {
            return Math.Abs(b - a) < Math.Max(1e-6f * Math.Max(Math.Abs(a), Math.Abs(b)), float.Epsilon * 8);
        }
    }
}
