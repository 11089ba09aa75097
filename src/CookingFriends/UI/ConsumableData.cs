/*
 * A serializable pair of a consumable type and its display text, editable in the Unity inspector.
 */
using System;
using UnityEngine;

namespace CookingFriends.UI
{
    [Serializable]
    public class ConsumableData
    {
        [SerializeField]
        public BelvaTro.ConsumableType ConsumableType;

        [SerializeField]
        public string ConsumableText;
    }
}
