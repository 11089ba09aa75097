/*
 * Keeps a local working value apart from a server-backed holder, so local edits show before the
 * server confirms them. Initialize must run first: it stores the holder and clones its value as
 * the local one. Lock stops server refreshes from overwriting the local value.
 * UnlockNextServerSync lifts that lock at the next ApplyServerValue, while Unlock lifts it and
 * applies at once.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace CookingFriends.Profile
{
	public class SynchedField<TValue> : ISynchedField
	{
		protected Holder<TValue> ServerHolder;
		protected TValue FakeValue;

		private bool isLocked;
		private bool isUnlockNextServerSync;

		public SynchedField() { }

		public uint FieldNumber { get; private set; }
		public TValue Value
		{
			get { return FakeValue; }
			set
			{
				var oldValue = FakeValue;
				FakeValue = value;
				if (!oldValue.Equals(FakeValue)) ValueChangedEvent?.Invoke(FakeValue);
			}
		}
		
		public void Initialize(Holder<TValue> holder, uint fieldNumber)
		{
			isLocked = false;
			FieldNumber = fieldNumber;
			isUnlockNextServerSync = false;
			ServerHolder = holder;
			FakeValue = holder.Clone();
		}

		public void Lock()
		{
			isLocked = true;
		}

		public void Unlock()
		{
			isLocked = false;
			isUnlockNextServerSync = false;
			ApplyServerValue();
		}

		public void UnlockNextServerSync()
		{
			isUnlockNextServerSync = true;
		}

		public void InvokeValueChangedEvent()
		{
			ValueChangedEvent?.Invoke(FakeValue);
		}
		
		public event Action<TValue> ValueChangedEvent;
		
		public virtual void ApplyServerValue()
		{
			ServerHolder.UpdateAction();
			if (isUnlockNextServerSync)
			{
				isUnlockNextServerSync = false;
				isLocked = false;
			}
			// Assigns through Value, so a replaced value raises ValueChangedEvent.
			if (!isLocked && !FakeValue.Equals(ServerHolder.Value))
				Value = ServerHolder.Clone();
		}
	}
}
