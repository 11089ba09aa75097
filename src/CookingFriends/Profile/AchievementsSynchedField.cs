/*
 * Gives direct access to the progress list of a synced Achievements value.
 */
using Google.Protobuf.Collections;
using TelteVio;

namespace CookingFriends.Profile
{
    public class AchievementsSynchedField : SynchedField<Achievements>
    {
        public RepeatedField<AchievementProgress> Progress => Value.Progress;
    }
}
