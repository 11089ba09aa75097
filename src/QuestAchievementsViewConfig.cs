/*
 * Serializable pair of a sprite and an image type, matched by QuestConfigDB's image-type GetSprite
 * overload.
 */
using UnityEngine;
using System;

[Serializable]
public class QuestAchievementsViewConfig
{
    public Sprite sprite;
    public ImageType imageType;
}
