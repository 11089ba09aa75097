/*
 * Protobuf enum of rating kinds; OriginalName keeps the prefixed schema names, such as
 * RatingsTypeGlobalType for GlobalType.
 */
namespace BelvaTro
{
	public enum RatingsType
	{
		[global::Google.Protobuf.Reflection.OriginalName("RatingsTypeReserved")]
		Reserved = 0,
		[global::Google.Protobuf.Reflection.OriginalName("RatingsTypeGlobalType")]
		GlobalType = 1,
		[global::Google.Protobuf.Reflection.OriginalName("RatingsTypeWeeklyType")]
		WeeklyType = 2,
	}
}
