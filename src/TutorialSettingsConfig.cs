/*
 * Holds tutorial settings in a Unity ScriptableObject asset. It stores customer seat grid
 * positions per level index and, for each tutorial step type, a level index, a comparison type and
 * the steps that must be completed first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BelvaTro;
using CookingFriends.Tutorial.Conditions;

[Serializable]
public class CustomerSeatSetting
{
    [SerializeField]
    public int LevelIndex;

	[SerializeField]
	public List<Vector2Int> GridPosition;
}

[Serializable]
public class TutorialStepLevelIndex
{
	[SerializeField]
    public TutorialStepType TutorialStepType;

	/// <summary>
	/// Starts at -1 in new instances unless the asset stores another value.
	/// </summary>
	[SerializeField]
	public int TutorialLevelIndex = -1;

    [SerializeField]
    public CompareType CompareType;

    [SerializeField]
    public List<TutorialStepType> NeedCompletedSteps;
}

[Serializable]
public class TutorialSettingsConfig : ScriptableObject
{
    [SerializeField]
	public List<CustomerSeatSetting> CustomerSettings;

	[SerializeField]
    public List<TutorialStepLevelIndex> TutorialStepsLevelIndexes;

    /// <summary>
    /// Linear search over the asset's list; the first entry for the step type wins, and a missing
    /// one is logged and returns null.
    /// </summary>
    public TutorialStepLevelIndex GetTutorialLevelIndexConfig(TutorialStepType stepType)
    {
        foreach(var item in TutorialStepsLevelIndexes)
        {
            if (item.TutorialStepType == stepType)
                return item;
        }

        Debug.LogError("Don't find TutorialStepType: " + stepType);

        return null;
    }
}
