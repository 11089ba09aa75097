/*
 * A serializable pair of a time and a scale value, which the Unity inspector can edit.
 */
using System;
using UnityEngine;

namespace CookingFriends.Animators
{
    [Serializable]
    public class ScaleCurve
    {
        [SerializeField] public float Time;
        [SerializeField] public float ScaleValue;
    }
}
