/*
 * Serializable struct holding the connection token bytes for a game client.
 */
using System;

namespace Net {
	[Serializable]
	public struct GameClientConfig {
		public byte[] connectionToken;

	}
}
