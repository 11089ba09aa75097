/*
 * Numbers the kinds of event a message can carry, as a Protobuf enum. The number is what travels,
 * while each OriginalName attribute keeps the schema spelling (ETTest, ETTopicMessage) that
 * Google.Protobuf uses for JSON and reflection; C# code uses the recased names.
 */
namespace AlleZo
{
	public enum EventType
	{
		/// <summary>
		/// Ettest is 0, so a message whose event type field is unset or zero reads back as Ettest,
		/// not as a missing value.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("ETTest")]
		Ettest = 0,
		[global::Google.Protobuf.Reflection.OriginalName("ETProfilesPDataDiff")]
		EtprofilesPdataDiff = 1,
		[global::Google.Protobuf.Reflection.OriginalName("ETNotifications")]
		Etnotifications = 2,
		[global::Google.Protobuf.Reflection.OriginalName("ETTopicMessage")]
		EttopicMessage = 3,
		[global::Google.Protobuf.Reflection.OriginalName("ETTopicPresence")]
		EttopicPresence = 4,
		[global::Google.Protobuf.Reflection.OriginalName("ETMatchmakeResult")]
		EtmatchmakeResult = 5,
		[global::Google.Protobuf.Reflection.OriginalName("ETMatchmakeKickNotification")]
		EtmatchmakeKickNotification = 6,
		[global::Google.Protobuf.Reflection.OriginalName("ETArenaHeartbeat")]
		EtarenaHeartbeat = 7,
		[global::Google.Protobuf.Reflection.OriginalName("ETArenaError")]
		EtarenaError = 8,
		[global::Google.Protobuf.Reflection.OriginalName("ETArenaPresence")]
		EtarenaPresence = 9,
		[global::Google.Protobuf.Reflection.OriginalName("ETGameMessage")]
		EtgameMessage = 10,
		[global::Google.Protobuf.Reflection.OriginalName("ETGroupPDataDiff")]
		EtgroupPdataDiff = 11,
		[global::Google.Protobuf.Reflection.OriginalName("ETGroupChanged")]
		EtgroupChanged = 12,
		[global::Google.Protobuf.Reflection.OriginalName("ETResponse")]
		Etresponse = 13,
		[global::Google.Protobuf.Reflection.OriginalName("ETRequest")]
		Etrequest = 14,
		[global::Google.Protobuf.Reflection.OriginalName("ETCfglPDataDiff")]
		EtcfglPdataDiff = 15,
	}
}
