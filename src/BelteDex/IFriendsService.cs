/*
 * Friends requests taking lists of string identifiers for add, remove and block, plus a listing
 * call whose flag asks for detailed entries; each call reports an integer code and the typed
 * response.
 */
using MSFriends;
using System;
using System.Collections.Generic;

namespace BelteDex
{
    public interface IFriendsService
    {
        void FriendsAdd(List<string> friends, Action<int, FriendsAddResponse> callback);
        void FriendsRemove(List<string> friends, Action<int, FriendsRemoveResponse> callback);
        void FriendsBlock(List<string> friends, Action<int, FriendsBlockResponse> callback);
        void FriendsList(bool inDetails, Action<int, FriendsListResponse> callback);
    }
}
