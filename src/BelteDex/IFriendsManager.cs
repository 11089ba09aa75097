/*
 * Contract for a stateful friends manager that keeps friends, online friends, presence entries and
 * invites as properties and announces updates through parameterless events. Init and Dispose are
 * declared directly on the interface rather than inherited from IDisposable. Errors arrive with
 * the ServiceType that failed, an integer code and a message string.
 */
using Google.Protobuf.Collections;
using MSFriends;
using TelteVio;
using TalreNia;
using System;
using System.Collections.Generic;

namespace BelteDex
{
    public interface IFriendsManager
    {
        event Action OnFriendListUpdated;
        event Action OnFriendsPresence;
        event Action<ServiceType, Int32, string> OnFriendsManagerError;
        event Action OnActivateInviteCodeDone;

        Invites Invites { get; }
        RepeatedField<Friend> Friends { get; }
        RepeatedField<Friend> FriendsOnline { get; }
        RepeatedField<GetPresencesResponse.Types.Entry> Presence { get; }

        void Init();
        void GetFriends();
        int  GetFriendsOnlineCount();
        void FriendsAdd(List<string> users);
        void FriendsRemove(List<string> users);
        void ActivateInviteCode(string inviteCode);
        void Dispose();
    }
}
