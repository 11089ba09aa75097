using System.Linq;
using TelteVio;

namespace CookingFriends.Profile
{
	/// <summary>
	/// Settings of the shared profile: the player's id and name.
	/// </summary>
	public class SharedSettingsSynchedField : SynchedField<Settings>
	{
		/// <summary>
		/// Names the game gives before the player picks one: "Chef" and digits, as
		/// LocalProfile.GetRandomPlayerName makes them.
		/// </summary>
		private const string DefaultNamePrefix = "Chef";

		public string UserId { get { return Value.CommonInfo == null ? string.Empty : Value.CommonInfo.UserID; } }

		public string PlayerName { get { return Value.NameData == null ? string.Empty : Value.NameData.Name; } }

		public bool IsNameDefault(string name)
		{
			if (string.IsNullOrEmpty(name))
				return true;

			return name.StartsWith(DefaultNamePrefix) && name.Substring(DefaultNamePrefix.Length).All(char.IsDigit);
		}
	}
}
