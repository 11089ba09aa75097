namespace NetcodeIO.NET
{
	/// <summary>
	/// Represents the state of an INetcodeClient.
	/// </summary>
	public enum ClientState
	{
		/// <summary>
		/// Negative values are failure states, zero is disconnected, positive values are connecting
		/// or connected.
		/// </summary>
		ConnectTokenExpired = -6,
		InvalidConnectToken = -5,
		ConnectionTimedOut = -4,
		ChallengeResponseTimedOut = -3,
		ConnectionRequestTimedOut = -2,
		ConnectionDenied = -1,
		Disconnected = 0,
		SendingConnectionRequest = 1,
		SendingChallengeResponse = 2,
		/// <summary>
		/// Connected takes the next number, 3.
		/// </summary>
		Connected
	}
}
