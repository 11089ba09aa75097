/*
 * Looks up event images by sprite name in two serialized arrays, one for the active look and one
 * for the inactive look. Each lookup returns the first sprite whose name matches, or null.
 */
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.Meta
{
    public class EventConfigDB : ScriptableObject
    {
        [SerializeField] private Sprite[] activeSprites = new Sprite[0];
        [SerializeField] private Sprite[] inactiveSprite = new Sprite[0];

        public Sprite GetActiveImageSprite(string imageName)
        {
            foreach (Sprite sprite in activeSprites)
            {
                // Plain string equality, so the match must be exact and is case-sensitive.
                if (sprite.name == imageName)
                {
                    return sprite;
                }
            }
            return null;
        }

        public Sprite GetInactiveImageSprite(string imageName)
        {
            foreach (Sprite sprite in inactiveSprite)
            {
                if (sprite.name == imageName)
                {
                    return sprite;
                }
            }
            return null;
        }
    }
}
