/*
 * Protobuf enum of task kinds; TaskTypeDefault at 0 is the unset default. Unlike most enums here,
 * the C# names keep the TaskType prefix, so they match their OriginalName strings exactly.
 */
namespace ZalvoNix
{
	public enum TaskTypeID
	{
		[global::Google.Protobuf.Reflection.OriginalName("TaskTypeDefault")]
		TaskTypeDefault = 0,
		[global::Google.Protobuf.Reflection.OriginalName("TaskTypeCollectSmiles")]
		TaskTypeCollectSmiles = 1,
		[global::Google.Protobuf.Reflection.OriginalName("TaskTypeServeCustomers")]
		TaskTypeServeCustomers = 2,
		[global::Google.Protobuf.Reflection.OriginalName("TaskTypeSellSpecificRecipe")]
		TaskTypeSellSpecificRecipe = 3,
		[global::Google.Protobuf.Reflection.OriginalName("TaskTypeSellAnyRecipe")]
		TaskTypeSellAnyRecipe = 4,
		[global::Google.Protobuf.Reflection.OriginalName("TaskTypeSellRecipeCollectionItem")]
		TaskTypeSellRecipeCollectionItem = 5,
	}
}
