/*
 * Protobuf enum of quest slot kinds; EmptyQuestSlot is 0, so an unset slot type field decodes as
 * EmptyQuestSlot.
 */
namespace BelvaTro
{
	public enum QuestSlotTypeID
	{
		[global::Google.Protobuf.Reflection.OriginalName("EmptyQuestSlot")]
		EmptyQuestSlot = 0,
		[global::Google.Protobuf.Reflection.OriginalName("UniqueQuestSlot")]
		UniqueQuestSlot = 1,
		[global::Google.Protobuf.Reflection.OriginalName("NewQuestSlot")]
		NewQuestSlot = 2,
		[global::Google.Protobuf.Reflection.OriginalName("OldQuestSlot")]
		OldQuestSlot = 3,
	}
}
