/*
 * Serializable pairing of a Sprite with a quest type identifier.
 */
using System;
using UnityEngine;

[Serializable]
public class QuestViewConfig
{
    public Sprite sprite;
    public BelvaTro.QuestTypeID quest;
}
