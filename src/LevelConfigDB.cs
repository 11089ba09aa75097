/*
 * Each serialized view entry pairs a sprite with one key: a task type, reward type, defeat
 * condition, daily goal, consumable type or recipe collection id. LevelConfigDB holds one
 * editor-filled list for each kind of key. Each getter scans only its own list and returns the
 * sprite of the first entry whose key equals the argument, or null when nothing matches, so
 * duplicate keys resolve to the earliest entry. A comparer for RewardTypeId is also defined for
 * use in hashed collections.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

#region Config

[Serializable]
public class TaskViewConfig
{
    public Sprite sprite;
    public TaskTypeID taskTypeId;
}

/// <summary>
/// Equality uses the type's == operator and hashing uses its own GetHashCode, so values that
/// compare equal hash alike and can key a Dictionary or HashSet built with this comparer.
/// </summary>
public class RewardTypeIdEqualityComparer : IEqualityComparer<RewardTypeId>
{
    public bool Equals(RewardTypeId x, RewardTypeId y)
    {
        return x == y;
    }

    public int GetHashCode(RewardTypeId obj)
    {
        return obj.GetHashCode();
    }
}

[Serializable]
public class RewardViewConfig
{
    public Sprite sprite;
    public RewardTypeId rewardTypeId;
}

[Serializable]
public class RequirementView
{
    public Sprite sprite;
    public AdditionalDefeatCondition requirementTypeId;
}

[Serializable]
public class DailyLevelViewConfig
{
    public Sprite sprite;
    public LevelGoalTypeID goal;
}

[Serializable]
public class ConsumableView
{
    [SerializeField] public Sprite sprite;
    [SerializeField] public ConsumableType ConsumableTypeId;
}

[Serializable]
public class RecipeCollectionView
{
    public int id;
    public Sprite sprite;
}

public class LevelConfigDB : ScriptableObject
{
    [SerializeField, UsedImplicitly] private List<TaskViewConfig> taskViews;
    [SerializeField, UsedImplicitly] private List<RewardViewConfig> rewardViews;
    [SerializeField, UsedImplicitly] private List<RequirementView> requirementViews;
    [SerializeField] private List <DailyLevelViewConfig> dailyLevelGoalViews;
    [SerializeField] private List<ConsumableView> consumableViews;
    [SerializeField] private List<RecipeCollectionView> recipeCollectionViews;

    #region Tasks

    /// <summary>
    /// The task, reward, consumable, requirement and daily goal lookups all use List.Find, which
    /// walks the list from index 0 and stops at the first match.
    /// </summary>
    public Sprite GetTaskSprite(TaskTypeID id)
    {
        var task = taskViews.Find(i => i.taskTypeId == id);
        if (task != null)
        {
            return task.sprite;
        }
        return null;
    }

    public Sprite GetRewardSprite(RewardTypeId id)
    {
        var reward = rewardViews.Find(i => i.rewardTypeId == id);
        if (reward != null)
        {
            return reward.sprite;
        }
        
        return null;
    }

    public Sprite GetConsumableSprite(BelvaTro.ConsumableType consumableType)
    {
        var consumable = consumableViews.Find(i => i.ConsumableTypeId == consumableType);
        if (consumable != null)
        {
            return consumable.sprite;
        }
        
        return null;
    }

    public Sprite GetRequirementSprite(AdditionalDefeatCondition id)
    {
        var stat = requirementViews.Find(i => i.requirementTypeId == id);
        if (stat != null)
        {
            return stat.sprite;
        }

        return null;
    }

    public Sprite GetDailyLevelGoalSprite(LevelGoalTypeID id)
    {
        var goal = dailyLevelGoalViews.Find(i => i.goal == id);
        if (goal != null)
        {
            return goal.sprite;
        }

        return null;
    }

    /// <summary>
    /// Follows the same first-match-or-null rule as the List.Find getters, written as an explicit
    /// loop over the recipe collection entries.
    /// </summary>
    public Sprite GetRecipeCollectionSprite(int id)
    {
        foreach (var collection in recipeCollectionViews)
        {
            if (collection.id == id)
            {
                return collection.sprite;
            }
        }

        return null;
    }

    #endregion
}

#endregion
