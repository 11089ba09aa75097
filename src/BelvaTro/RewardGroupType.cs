/*
 * Protobuf enum of reward group kinds; Reserved at 0 is the unset default, and OriginalName keeps
 * the RewardGroupType prefix that the C# names drop.
 */
namespace BelvaTro
{
	public enum RewardGroupType
	{
		[global::Google.Protobuf.Reflection.OriginalName("RewardGroupTypeReserved")]
		Reserved = 0,
		[global::Google.Protobuf.Reflection.OriginalName("RewardGroupTypeArenaEarned")]
		ArenaEarned = 1,
		[global::Google.Protobuf.Reflection.OriginalName("RewardGroupTypeArenaPrize")]
		ArenaPrize = 2,
		[global::Google.Protobuf.Reflection.OriginalName("RewardGroupTypeArenaSpecialCoopGoal")]
		ArenaSpecialCoopGoal = 3,
		[global::Google.Protobuf.Reflection.OriginalName("RewardGroupTypeArenaSpecialCoopTask")]
		ArenaSpecialCoopTask = 4,
	}
}
