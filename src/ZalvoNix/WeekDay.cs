/*
 * Protobuf enum of weekdays from Sunday at 0 to Saturday at 6, the same numbering as
 * System.DayOfWeek, so a cast between the two keeps the day; an unset field decodes as Sunday.
 */
namespace ZalvoNix
{
	public enum WeekDay
	{
		[global::Google.Protobuf.Reflection.OriginalName("Sunday")]
		Sunday = 0,
		[global::Google.Protobuf.Reflection.OriginalName("Monday")]
		Monday = 1,
		[global::Google.Protobuf.Reflection.OriginalName("Tuesday")]
		Tuesday = 2,
		[global::Google.Protobuf.Reflection.OriginalName("Wednesday")]
		Wednesday = 3,
		[global::Google.Protobuf.Reflection.OriginalName("Thursday")]
		Thursday = 4,
		[global::Google.Protobuf.Reflection.OriginalName("Friday")]
		Friday = 5,
		[global::Google.Protobuf.Reflection.OriginalName("Saturday")]
		Saturday = 6,
	}
}
