// Stand-in for the Unity engine's Vector3: a plain replacement, not the engine.
using System;

namespace UnityEngine
{
    /// <summary>
    /// A point or direction in space.
    /// </summary>
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero
        {
            get
            {
                return new Vector3(0, 0, 0);
            }
        }

        public float magnitude
        {
            get
            {
                return (float)Math.Sqrt(x * x + y * y + z * z);
            }
        }

        /// <summary>
        /// This vector with a length of 1, or zero when it is too short to have a direction.
        /// </summary>
        public Vector3 normalized
        {
            get
            {
                float lMagnitude = magnitude;
                return lMagnitude > 1e-5f ? this / lMagnitude : zero;
            }
        }

        public static Vector3 operator *(Vector3 vector, float factor)
        {
            return new Vector3(vector.x * factor, vector.y * factor, vector.z * factor);
        }

        public static Vector3 operator /(Vector3 vector, float divisor)
        {
            return new Vector3(vector.x / divisor, vector.y / divisor, vector.z / divisor);
        }
    }
}
