using System;
using System.Collections.Generic;
using BelvaTro;
using UnityEngine;

/// <summary>
/// The game's texts by key. Tutorial texts are keyed by the step and the number of the text
/// within it, "GreetingStep_1"; the chef's messages by "StartChiefMessage_" and the level index,
/// and by the prefix "RandomChiefMessage".
/// </summary>
public class LocalizationManager : SingletonMonoBehaviour<LocalizationManager>
{
    private const string StartChiefMessagePrefix = "StartChiefMessage_";
    private const string RandomChiefMessagePrefix = "RandomChiefMessage";

    [Serializable]
    public class LocalizationEntry
    {
        public string Key;
        public string Text;
    }

    [SerializeField]
    private List<LocalizationEntry> entries = new List<LocalizationEntry>();

    /// <summary>
    /// A key without a text comes back as it is, so a missing text shows its key.
    /// </summary>
    public string GetString(string key)
    {
        foreach (var entry in entries)
        {
            if (entry.Key == key)
                return entry.Text;
        }

        return key;
    }

    public string GetString(TutorialStepType step, int index)
    {
        return GetString(step + "_" + index);
    }

    public string GetStartChiefMessage(int levelIndex)
    {
        return GetString(StartChiefMessagePrefix + levelIndex);
    }

    public string GetRandomChiefMessage()
    {
        var messages = entries.FindAll(entry => entry.Key.StartsWith(RandomChiefMessagePrefix));
        if (messages.Count == 0)
            return string.Empty;

        return messages[UnityEngine.Random.Range(0, messages.Count)].Text;
    }
}
