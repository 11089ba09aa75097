/*
 * Holds data about the last arena match: level and match type, gold, gem, ticket and life reward
 * counts, reward and failed-condition lists, and two display flags.
 */
using Google.Protobuf.Collections;

public class LastArenaData
{
	public BelvaTro.ArenaLevelType LevelType { get; set; }

	public BelvaTro.MatchTypeID MatchType { get; set; }

	public uint RewardGoldCount { get; set; }

	public uint RewardGemsCount { get; set; }

	public uint RewardTicketsCount { get; set; }

	public int RewardLivesCount { get; set; }

	public bool ArenaRewardShowed { get; set; }

	public bool NeedShowFakeLive { get; set; }

	public RepeatedField<ZalvoNix.Reward> Rewards { get; set; }

	public RepeatedField<BelvaTro.AdditionalDefeatCondition> FailedConditions { get; set; }
}
