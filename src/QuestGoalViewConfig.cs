/*
 * Serializable pair of a sprite and a quest goal type ID.
 */
using UnityEngine;
using System;

[Serializable]
public class QuestGoalViewConfig
{
    public Sprite sprite;
    public BelvaTro.QuestGoalTypeID goal;
}
