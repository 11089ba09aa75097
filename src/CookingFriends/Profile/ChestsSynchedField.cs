/*
 * A profile field type that synchronizes the chests data through the generic SynchedField base.
 */
namespace CookingFriends.Profile
{
	public class ChestsSynchedField : SynchedField<TelteVio.Chests>
	{
	}
}
