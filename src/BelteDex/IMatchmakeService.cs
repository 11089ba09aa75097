/*
 * Matchmaking contract: enter alone or with other users, leave, and observe entry, kick
 * notifications and results through events.
 */
using DradeRix;
using System;

namespace BelteDex
{
    public interface IMatchmakeService : IDisposable
    {
        event Action OnMatchmakeEnter;
        event Action<AlleZo.MatchmakeKickNotification> OnMatchmakeKickNotification;
        event Action<AlleZo.MatchmakeResult> OnMatchmakeResult;

        /// <summary>
        /// Unlike most services here, this callback takes the response first and the Int32 code
        /// second; LeaveMatchmake's callback gets only the response.
        /// </summary>
        void EnterMatchmake(EnterMatchmakeRequest request, Action<EnterMatchmakeResponse, Int32> callback);
        void EnterMatchmakeWithUsers(EnterMatchmakeWithUsersRequest postData, Action<EnterMatchmakeResponse, Int32> callback);
        void LeaveMatchmake(Action<LeaveMatchmakeResponse> callback);
    }
}
