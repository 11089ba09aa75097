namespace BraroVo
{
	/// <summary>
	/// Codes of the friendship notifications (Notification.Code); they carry the numbers of
	/// PelvoLix.NotificationsType's FriendRequest, FriendAccept and FriendRemove.
	/// </summary>
	public enum ChangeStates
	{
		APPLYFRIENDSHIP = 2,
		CONFIRMFRIENDSHIP = 3,
		REMOVEFRIENDSHIP = 8,
	}
}
