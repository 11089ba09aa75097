// Stands in for the Unity engine (UnityEngine.CoreModule / PhysicsModule): Ray and RaycastHit.
using System;

namespace UnityEngine
{
    public struct Ray
    {
        private readonly Vector3 origin;
        private readonly Vector3 direction;

        /// <summary>The direction is normalized.</summary>
        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }

        public Vector3 GetPoint(float distance)
        {
            return origin + direction * distance;
        }
    }

    /// <summary>What a physics ray struck.</summary>
    public struct RaycastHit
    {
        public Vector3 point { get; set; }
    }
}
