/*
 * Keeps a list of ISynchedField objects that callers add and remove. SyncValues asks each one, in
 * the order they were added, to apply its server value.
 */
using System;
using System.Collections.Generic;

namespace CookingFriends.Profile
{
	public class FieldListenersContainer
	{
		public Action Action;

		private readonly List<ISynchedField> synchedFields = new List<ISynchedField>();

		public void AddSyncedField(ISynchedField synchedField)
		{
			synchedFields.Add(synchedField);
		}

		public void RemoveSyncedField(ISynchedField synchedField)
		{
			synchedFields.Remove(synchedField);
		}

		public void SyncValues()
		{
			foreach (ISynchedField synchedField in synchedFields)
			{
				synchedField.ApplyServerValue();
			}
		}
	}
}
