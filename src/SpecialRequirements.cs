/*
 * Builds one pooled Requirement per additional defeat condition under this object and keeps them
 * for lookup until Clear returns them to the pool.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using BelvaTro;
using UnityEngine;

public class SpecialRequirements : MonoBehaviour
{
    private List<Requirement> items = new List<Requirement>();

    public void Initialize(RepeatedField<AdditionalDefeatCondition> conditions)
    {
        foreach (var i in conditions)
        {
            Add(i);
        }
    }

    private void Add(AdditionalDefeatCondition condition)
    {
        var req = Game.UIPool.GetElement<Requirement>("Requirement", transform, setFirstFromContainer: true, worldPositionStays: true);
        req.Init(condition);
        items.Add(req);
    }

    public Requirement Get(AdditionalDefeatCondition requirementTypeId)
    {
        // Returns the first item whose RequirementTypeId equals the condition, or null when none
        // does.
        return items.Find(i => i.RequirementTypeId == requirementTypeId);
    }

    public void Clear()
    {
        foreach (var i in items)
        {
            Game.UIPool.ReleaseElement(i);
        }
        items.Clear();
    }
}
