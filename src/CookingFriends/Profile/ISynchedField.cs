namespace CookingFriends.Profile
{
	/// <summary>
	/// A profile value bound to a numbered field of the server profile; a diff naming that number
	/// makes it take the server value again.
	/// </summary>
	public interface ISynchedField
	{
		uint FieldNumber { get; }
		void ApplyServerValue();
	}
}
