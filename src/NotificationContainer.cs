/*
 * Serializable pair of a kitchen type and its list of notification strings, used by
 * LocalNotifactionsStorage.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

[Serializable]
public class NotificationContainer
{
	[SerializeField]
	[UsedImplicitly]
	public BelvaTro.KitchenTypeID KitchenTypeId;

	[SerializeField]
	[UsedImplicitly]
	public List<string> NotificationValues = new List<string>();
}
