/*
 * Lays out one pooled Requirement widget per defeat condition and keeps them for lookup and
 * release. Initialize picks the layout once from the condition count. Above
 * maxHorizontalRequirementCount, the game wallet moves under this object onto the anchor's
 * placement, and Add puts widgets in the left container. Otherwise the wallet and widgets share
 * the full container. Clear hands every widget back to the pool.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArenaSpecialRequirements : MonoBehaviour
{
    [SerializeField] private RectTransform fullRequirementsContainer;
    [SerializeField] private RectTransform leftRequirementsContainer;
    [SerializeField] private RectTransform gameWalletTransform;
    [SerializeField] private RectTransform gameWalletAnchor;

    /// <summary>
    /// Set by Initialize before any Add runs, so Add's container choice matches the wallet layout
    /// chosen there.
    /// </summary>
    private int itemsCount;
    private List<Requirement> items = new List<Requirement>();

    [SerializeField]
    private int maxHorizontalRequirementCount = 2;
    
    public void Initialize(Google.Protobuf.Collections.RepeatedField<BelvaTro.AdditionalDefeatCondition> conditions)
    {
        itemsCount = conditions.Count;

        // With the default limit of 2, three conditions move the wallet and fill the left
        // container; two or fewer keep everything in the full container.
        if (itemsCount > maxHorizontalRequirementCount)
        {
            gameWalletTransform.SetParent(transform);
            gameWalletTransform.localPosition = gameWalletAnchor.localPosition;
            gameWalletTransform.anchorMax = gameWalletAnchor.anchorMax;
            gameWalletTransform.anchorMin = gameWalletAnchor.anchorMin;
            gameWalletTransform.anchoredPosition = gameWalletAnchor.anchoredPosition;
            gameWalletTransform.pivot = gameWalletAnchor.pivot;
        }
        else
        {
            gameWalletTransform.SetParent(fullRequirementsContainer);
        }

        foreach (var condition in conditions)
        {
            Add(condition);
        }
    }

    private void Add(BelvaTro.AdditionalDefeatCondition condition)
    {
        RectTransform container = itemsCount > maxHorizontalRequirementCount
            ? leftRequirementsContainer
            : fullRequirementsContainer;

        Requirement requirement = Game.UIPool.GetElement<Requirement>("Requirement", container, true);
        requirement.Init(condition);
        
        items.Add(requirement);
    }

    public Requirement Get(BelvaTro.AdditionalDefeatCondition requirementTypeId)
    {
        // Returns the first widget whose RequirementTypeId equals the given condition, or the
        // list's default value when none matches.
        return items.Find(i => i.RequirementTypeId == requirementTypeId);
    }

    public void Clear()
    {
        foreach (Requirement requirement in items)
        {
            Game.UIPool.ReleaseElement(requirement);
        }

        items.Clear();
    }
}
