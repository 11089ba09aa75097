/*
 * Invite requests: activate a code, with needAddFriend choosing whether a friend is added as well;
 * claim the referral reward; and fetch the invites profile.
 */
using MSInvites;
using System;

namespace BelteDex
{
    public interface IInvitesService
    {
        void ActivateInviteCode(string inviteCode, bool needAddFriend, Action<int, ActivateInviteCodeResponse> callback);
        void GetReferralReward(Action<int, GetReferralRewardResponse> callback);
        void GetProfile(Action<int, GetProfileResponse> callback);
    }
}
