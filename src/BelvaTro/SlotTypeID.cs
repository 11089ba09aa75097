/*
 * Protobuf enum of slot kinds; EmptySlot at 0 is the unset default, followed by RandomSlot,
 * NewSlot and OldSlot at 1 to 3.
 */
namespace BelvaTro
{
	public enum SlotTypeID
	{
		[global::Google.Protobuf.Reflection.OriginalName("EmptySlot")]
		EmptySlot = 0,
		[global::Google.Protobuf.Reflection.OriginalName("RandomSlot")]
		RandomSlot = 1,
		[global::Google.Protobuf.Reflection.OriginalName("NewSlot")]
		NewSlot = 2,
		[global::Google.Protobuf.Reflection.OriginalName("OldSlot")]
		OldSlot = 3,
	}
}
