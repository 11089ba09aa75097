/*
 * Protobuf enum of recipe generation rules; Random at 0 is the default when unset.
 */
namespace ZalvoNix
{
	public enum RecipeGenerationRule
	{
		[global::Google.Protobuf.Reflection.OriginalName("Random")]
		Random = 0,
		[global::Google.Protobuf.Reflection.OriginalName("New")]
		New = 1,
		[global::Google.Protobuf.Reflection.OriginalName("Repeat")]
		Repeat = 2,
	}
}
