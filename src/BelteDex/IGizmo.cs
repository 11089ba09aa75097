/*
 * One disposable object exposes the public service and manager interfaces of this namespace.
 * StartUp, InitManagers and Update are its lifecycle calls; IsStarted and IsReady report progress,
 * and OnIsReady signals when readiness is reached.
 */
using System;

namespace BelteDex
{
    public interface IGizmo : IDisposable
    {
        bool IsStarted { get; }
        bool IsReady { get; }
        event Action OnIsReady;

        IAuthService AuthService { get; }
        IProfileService ProfileService { get; }
        ISession SessionService { get; }
        IConfigService ConfigService { get; }
        IInvitesService InvitesService { get; }
        IGeoIPService GeoIPService { get; }
        ISocialService SocialService { get; }
        INotificationsService NotificationsService { get; }
        IMatchmakeService MatchmakeService { get; }
        IArenaService ArenaService { get; }
        ICfglService CfglService { get; }
        IFriendsService FriendsService { get; }
        ITopicsService TopicsService { get; }
        IRatingsService RatingsService { get; }
        ITimingService TimingService { get; }

        IFriendsManager FriendsManager { get; }
        ILadderManager LadderManager { get; }
        INotificationsManager NotificationsManager { get; }

        void StartUp();
        /// <summary>
        /// The managers are listed apart from the services and have their own initialisation call,
        /// so they can be set up separately from StartUp.
        /// </summary>
        void InitManagers();
        void Update();
    }
}
