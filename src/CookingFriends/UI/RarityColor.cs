/*
 * Pairs a rarity type id with a Color, serializable for inspector editing.
 */
using BelvaTro;
using UnityEngine;

namespace CookingFriends.UI
{
    [System.Serializable]
    public class RarityColor
    {
        public RarityTypeID TypeId;
        public Color Color;
    }
}
