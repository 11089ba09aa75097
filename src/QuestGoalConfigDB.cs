/*
 * Returns the sprite of the first inspector-set entry whose goal equals the id, or null when no
 * entry matches.
 */
using System.Collections.Generic;
using UnityEngine;
using BelvaTro;

public class QuestGoalConfigDB : ScriptableObject
{
    [SerializeField] private List<QuestGoalViewConfig> goalViews;
    public Sprite GetSprite(QuestGoalTypeID id)
    {
        var goalView = goalViews.Find(i => i.goal == id);

        if(goalView!=null)
        return goalView.sprite;
        
        return null;

    }
}
