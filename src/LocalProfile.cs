/*
 * Serializable local player settings and flags. Save hands the work to the ProfileManager
 * singleton, and a static helper builds a random default player name.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

[Serializable]
public class LocalProfile
{
	public const int playerNameLength = 15;

	[SerializeField]
	public int SessionNumber;

	[SerializeField]
	public bool HideProductProgress;

	[SerializeField]
	public bool GDPRAccepted;

	[SerializeField]
	public int QualityIndex;

	[SerializeField]
	[UsedImplicitly]
	public NotificationManager Notifications;

	[SerializeField]
	public bool IsSurveyPassed;

	[SerializeField]
	public bool SoundOn = true;

	[SerializeField]
	public List<OneTimeShownItem> OneTimeShownItems = new List<OneTimeShownItem>();

	[SerializeField]
	public List<BelvaTro.KitchenTypeID> CollectedCollections = new List<BelvaTro.KitchenTypeID>();

	[SerializeField]
	public bool UseKitchenNotify = true;

	public void Save()
	{
		SingletonMonoBehaviour<ProfileManager>.Instance.SaveProfile();
	}

	public bool IsShown(OneTimeShownItem oneTimeShownItem)
	{
		// Relies on the list's equality check, so the item counts as shown only if an equal item
		// was added to OneTimeShownItems earlier.
		return OneTimeShownItems.Contains(oneTimeShownItem);
	}

	public static string GetRandomPlayerName()
	{
		// The absolute hash of a new GUID is appended to "Chef", and Substring keeps at most
		// playerNameLength characters; for example, a hash of -42 gives Chef42.
		string playerName = string.Format("Chef{0}", Mathf.Abs(Guid.NewGuid().GetHashCode()));
		return playerName.Substring(0, Mathf.Min(playerNameLength, playerName.Length));
	}
}
