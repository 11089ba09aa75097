/*
 * Pairs a profile value with the action that refreshes it. Clone copies via ICloneable, then
 * IDeepCloneable, and otherwise returns the value itself.
 */
using System;
using Google.Protobuf;

namespace CookingFriends.Profile
{
	public class Holder<TValue>
	{
		public readonly Action UpdateAction;

		public Holder(TValue value, Action updateAction)
		{
			Value = value;
			UpdateAction = updateAction;
		}
		
		public TValue Value { get; set; }
		
		public TValue Clone()
		{
			if (Value is ICloneable) return (TValue)((ICloneable)Value).Clone();
			if (Value is IDeepCloneable<TValue>) return ((IDeepCloneable<TValue>)Value).Clone();
			return Value;
		}
	}
}
