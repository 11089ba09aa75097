/*
 * In-memory holder for the current session's arena and event data, set through the setters and
 * properties here. MatchId and MateId never return null: an unset or null value reads as an empty
 * string.
 */
using UnityEngine;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using CookingFriends.Quality;
using CookingFriends.Profile;
using CookingFriends.UI;

public class SessionProfile
{
    private string mateId;
    private string matchId;

    public SessionProfile()
    {
    }

    public LastArenaData LastArenaData { get; private set; }
    public EventData EventData { get; private set; }

    public void SetLastArenaData(LastArenaData arenaData)
    {
        LastArenaData = arenaData;
    }

    public void SetEventData(EventData eventData)
    {
        EventData = eventData;
    }

    public KitchenTypeID ArenaKitchenId { get; set; }

    public KitchenFormID ArenaKitchenFormId { get; set; }

    public uint ArenaLevelId { get; set; }

    /// <summary>
    /// Protobuf repeated field of the arena restaurant's improvements; null until assigned.
    /// </summary>
    public Google.Protobuf.Collections.RepeatedField<RestaurantImprovements> ArenaRestaurantImprovements { get; set; }

    public string MatchId
    {
        get { return matchId ?? string.Empty; }
        set { this.matchId = value; }
    }

    public string MateId
    {
        get { return mateId ?? string.Empty; }
        set { this.mateId = value; }
    }
}
