/*
 * Serializable data pairing start and end camera states with a lerp time.
 */
using UnityEngine;
using System;

namespace CookingFriends.UI
{
    [Serializable]
    public class TransitSettings
    {
        public CameraState from;
        public CameraState to;
        public float lerpTime;
    }
}
