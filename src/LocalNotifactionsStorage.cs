/*
 * Stores lists of string values per kitchen in serializable NotificationContainer entries.
 * AddValue creates a kitchen's container the first time a value is added for that kitchen. Values
 * are kept unique within each kitchen. They can be tested with Contains, counted per kitchen or in
 * total, and removed one at a time or cleared for a whole kitchen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class LocalNotifactionsStorage
{
	[SerializeField]
	private List<NotificationContainer> storage = new List<NotificationContainer>();

	public void AddValue(BelvaTro.KitchenTypeID kitchenTypeId, string valueTypeId)
	{
		// AddValue creates at most one container per kitchen, so Find returns the one that later
		// calls reuse.
		NotificationContainer container = storage.Find(c => c.KitchenTypeId == kitchenTypeId);
		if (container == null)
		{
			container = new NotificationContainer
			{
				KitchenTypeId = kitchenTypeId,
				NotificationValues = new List<string>()
			};
			storage.Add(container);
		}
		string value = valueTypeId;
		// A duplicate value is ignored, so adding the same value twice leaves a single entry.
		if (container.NotificationValues.Contains(value))
		{
			return;
		}
		container.NotificationValues.Add(value);
	}

	public bool Contains(BelvaTro.KitchenTypeID kitchenTypeId, string value)
	{
		NotificationContainer container = storage.Find(c => c.KitchenTypeId == kitchenTypeId);
		// KitchenNone acts as a wildcard: the value is searched for in every kitchen's list, and
		// if no list has it the method returns false.
		if (kitchenTypeId == BelvaTro.KitchenTypeID.KitchenNone)
		{
			container = null;
			foreach (NotificationContainer item in storage)
			{
				if (item.NotificationValues.Contains(value))
				{
					return true;
				}
			}
		}
		return container != null && container.NotificationValues.Contains(value);
	}

	public int GetValuesCount(BelvaTro.KitchenTypeID? kitchenTypeId = null)
	{
		// With no kitchen given, the counts of all containers are summed; for example, 2 values in
		// one kitchen and 3 in another give 5.
		if (!kitchenTypeId.HasValue)
		{
			int count = 0;
			foreach (NotificationContainer container in storage)
			{
				count += container.NotificationValues.Count;
			}
			return count;
		}
		foreach (NotificationContainer container in storage)
		{
			if (container.KitchenTypeId == kitchenTypeId.Value)
			{
				return container.NotificationValues.Count;
			}
		}
		return 0;
	}

	public void ClearValue(string value, BelvaTro.KitchenTypeID? kitchenTypeId = null)
	{
		if (!kitchenTypeId.HasValue)
		{
			foreach (NotificationContainer container in storage)
			{
				container.NotificationValues.Remove(value);
			}
			return;
		}
		// Only the first container for the kitchen is changed; a kitchen with no container leaves
		// the storage unchanged.
		foreach (NotificationContainer container in storage)
		{
			if (container.KitchenTypeId == kitchenTypeId.Value)
			{
				container.NotificationValues.Remove(value);
				return;
			}
		}
	}

	public void ClearValues(BelvaTro.KitchenTypeID kitchenTypeId)
	{
		foreach (NotificationContainer container in storage)
		{
			if (container.KitchenTypeId == kitchenTypeId)
			{
				container.NotificationValues.Clear();
				return;
			}
		}
	}
}
