/*
 * Builds every network service on one shared web socket, request worker and session service,
 * exposes them through IGizmo, and drives them from a repeated Update call. StartUp subscribes to
 * session results and socket messages, then asks for a session. A successful session result
 * connects the socket and loads time, profile and cfgl data, and only when all three report
 * success is IsReady set and OnIsReady raised. Socket messages are queued as they arrive, and each
 * Update dequeues at most one of them and routes it to a service by event type. InitManagers
 * builds the managers separately, and Dispose tears everything down and nulls the fields.
 */
using Core.App;
using Core.Logging;
using Core.Networks;
using AlleZo;
using Priority_Queue;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using UniRx;
using ZalvoNix;
using Event = AlleZo.Event;

namespace BelteDex.Impl
{
    internal class Gizmo : IGizmo, IDisposable
    {
        /// <summary>
        /// Holds every subscription made in StartUp and OnSessionTokenResult, including the retry
        /// timers, so Dispose ends them all at once.
        /// </summary>
        private CompositeDisposable _compositeDisposable;
        private SessionService _sessionService;
        private AuthService _authService;
        private ProfileService _profileService;
        private ConfigService _configService;
        private InvitesService _invitesService;
        private GeoIPService _geoIpService;
        private SocialService _socialService;
        private NotificationsService _notificationsService;
        private FriendsService _friendsService;
        private MatchmakeService _matchmakeService;
        private CfglService _cfglService;
        private ArenaService _arenaService;
        private TopicsService _topicsService;
        private RatingsService _ratingsService;
        private TimingService _timingService;
        private FriendsManager _friendsManager;
        private LadderManager _ladderManager;
        private NotificationsManager _notificationsManager;
        private RequestsWorker _requestsWorker;

        private IWebSocket _webSocket;
        /// <summary>
        /// Filled by the OnMessage subscription and drained one event per Update call. Every event
        /// is enqueued with the same priority of 1.
        /// </summary>
        private SimplePriorityQueue<Event> _webSocketQueue;
        private readonly ILog _log = LogManager.CreateLogger("Gizmo");

        /// <summary>
        /// Starts with an empty handler, so it can be raised without a null check.
        /// </summary>
        public event Action OnIsReady = () => { };

        /// <summary>
        /// Public constructor
        /// </summary>
        public Gizmo()
        {
            _compositeDisposable = new CompositeDisposable();
            _requestsWorker = new RequestsWorker(100);
            _webSocket = AppSinglePoint.Instance.NetworkFactory.CreateWebSocket();
            _webSocketQueue = new SimplePriorityQueue<Event>();
            // The session service is built first because every service constructor takes it.
            _sessionService = new SessionService();
            _authService = new AuthService(_webSocket, _requestsWorker, _sessionService);
            _profileService = new ProfileService(_webSocket, _requestsWorker, _sessionService);
            _configService = new ConfigService(_webSocket, _requestsWorker, _sessionService);
            _invitesService = new InvitesService(_webSocket, _requestsWorker, _sessionService);
            _geoIpService = new GeoIPService(_webSocket, _requestsWorker, _sessionService);
            _socialService = new SocialService(_webSocket, _requestsWorker, _sessionService);
            _notificationsService = new NotificationsService(_webSocket, _requestsWorker, _sessionService);
            _friendsService = new FriendsService(_webSocket, _requestsWorker, _sessionService);
            _cfglService = new CfglService(_webSocket, _requestsWorker, _sessionService);
            _arenaService = new ArenaService(_webSocket, _requestsWorker, _sessionService);
            _matchmakeService = new MatchmakeService(_webSocket, _requestsWorker, _sessionService);
            _topicsService = new TopicsService(_webSocket, _requestsWorker, _sessionService);
            _ratingsService = new RatingsService(_webSocket, _requestsWorker, _sessionService);
            _timingService = new TimingService(_webSocket, _requestsWorker, _sessionService);

            // Auth is handed in afterwards because AuthService itself is built with the session
            // service, so it cannot exist when the session service is constructed.
            _sessionService.SetAuth(_authService);
            _socialService.SetAuth(_authService);
        }

        public IAuthService AuthService { get { return _authService; } }
        public IProfileService ProfileService { get { return _profileService; } }
        public ISession SessionService { get { return _sessionService; } }
        public IConfigService ConfigService { get { return _configService; } }
        public IInvitesService InvitesService { get { return _invitesService; } }
        public IGeoIPService GeoIPService { get { return _geoIpService; } }
        public ISocialService SocialService { get { return _socialService; } }
        public INotificationsService NotificationsService { get { return _notificationsService; } }
        public IFriendsService FriendsService { get { return _friendsService; } }
        public IMatchmakeService MatchmakeService { get { return _matchmakeService; } }
        public ICfglService CfglService { get { return _cfglService; } }
        public IArenaService ArenaService { get { return _arenaService; } }
        public ITopicsService TopicsService { get { return _topicsService; } }
        public IRatingsService RatingsService { get { return _ratingsService; } }
        public ITimingService TimingService { get { return _timingService; } }
        /// <summary>
        /// These three manager properties return null until InitManagers has run.
        /// </summary>
        public IFriendsManager FriendsManager { get { return _friendsManager; } }
        public ILadderManager LadderManager { get { return _ladderManager; } }
        public INotificationsManager NotificationsManager { get { return _notificationsManager; } }

        /// <summary>
        /// Set by StartUp and cleared by Dispose.
        /// </summary>
        public bool IsStarted { get; private set; }
        /// <summary>
        /// Set once, when the first all-successful triple of time, profile and cfgl results
        /// arrives, and cleared by Dispose.
        /// </summary>
        public bool IsReady { get; private set; }

        /// <summary>
        /// The friends manager combines four services, and the ladder manager reads ratings
        /// together with profiles. Each manager is constructed first and then initialised, in this
        /// order.
        /// </summary>
        public void InitManagers()
        {
            _friendsManager = new FriendsManager(_friendsService, _invitesService, _notificationsService, _topicsService);
            _ladderManager = new LadderManager(_ratingsService, _profileService);
            _notificationsManager = new NotificationsManager(_notificationsService);

            _friendsManager.Init();
            _ladderManager.Init();
            _notificationsManager.Init();
        }

        /// <summary>
        /// Meant to be called repeatedly. Each call pumps the socket, the request worker and the
        /// arena service, then handles at most one queued server event. For example, with five
        /// events queued it takes five calls to route them all.
        /// </summary>
        public void Update()
        {
            _webSocket.Update();
            _requestsWorker.Update();
            _arenaService.Update();

            Event serverEvent;
            // With no queued event, the call ends after pumping.
            if (!_webSocketQueue.TryDequeue(out serverEvent))
                return;

            switch (serverEvent.Type)
            {
                // Profile and cfgl data diffs go to their own services, and both matchmake event
                // types go to the matchmake service.
                case EventType.EtprofilesPdataDiff:
                    _profileService.Notify(serverEvent);
                    break;
                case EventType.EtcfglPdataDiff:
                    _cfglService.Notify(serverEvent);
                    break;
                case EventType.EtmatchmakeResult:
                    _matchmakeService.Notify(serverEvent);
                    break;
                case EventType.EtmatchmakeKickNotification:
                    _matchmakeService.Notify(serverEvent);
                    break;
                // Test, request and response events are dequeued and dropped without the warning
                // that unknown types get.
                case EventType.Ettest:
                    break;
                case EventType.Etrequest:
                    break;
                case EventType.Etresponse:
                    break;
                // Topic messages and presence events go to the topics service.
                case EventType.EttopicMessage:
                    _topicsService.Notify(serverEvent);
                    break;
                case EventType.EttopicPresence:
                    _topicsService.Notify(serverEvent);
                    break;
                case EventType.Etnotifications:
                    _notificationsService.Notify(serverEvent);
                    break;
                case EventType.EtarenaPresence:
                    _arenaService.Notify(serverEvent);
                    break;
                default:
                    _log.WarnFormat("unsupported event type {0}", serverEvent.Type);
                    break;
            }
        }

        /// <summary>
        /// This is an explicit implementation, so StartUp can only be called through an IGizmo
        /// reference, such as the one GizmoFactory returns.
        /// </summary>
        void IGizmo.StartUp()
        {
            IsStarted = true;

            // Each session result (success flag, response code) goes to OnSessionTokenResult.
            Observable
                .FromEvent<System.Tuple<bool, int>>(h => _sessionService.OnSessionInfoResult += h, h => _sessionService.OnSessionInfoResult -= h)
                .Subscribe(OnSessionTokenResult)
                .AddTo(_compositeDisposable);

            // Messages are only queued here. They are handled later, inside Update, not at the
            // moment OnMessage fires.
            Observable
                .FromEvent<Event>(h => _webSocket.OnMessage += h, h => _webSocket.OnMessage -= h)
                .Subscribe((Event r) => { _webSocketQueue.Enqueue(r, 1); })
                .AddTo(_compositeDisposable);

            // Both subscriptions are made before the refresh, so a result raised during this call
            // is still received.
            _sessionService.RefreshSession();
        }

        /// <summary>
        /// Item1 is the success flag and Item2 the response code.
        /// </summary>
        private void OnSessionTokenResult(System.Tuple<bool, int> tuple)
        {
            if (tuple.Item1)
            {
                // The socket is connected with the session service only after a session result has
                // succeeded.
                _webSocket.Connect(_sessionService);

                var profilesReady = Observable.FromEvent<bool>(h => _profileService.OnPDataLoaded += h, h => _profileService.OnPDataLoaded -= h);
                var cfgReady = Observable.FromEvent<bool>(h => _cfglService.OnPDataLoaded += h, h => _cfglService.OnPDataLoaded -= h);
                var timeObtained = Observable.FromEvent<bool>(h => _timingService.OnTimeObtained += h, h => _timingService.OnTimeObtained -= h);
                // Zip waits for one value from each of the three events and pairs them in order of
                // arrival. If any value in a triple is false, all three loads are requested again,
                // and the next results form the next triple. For example, time true, profiles
                // false and cfgl true triggers a reload, and a following triple of true, true,
                // true sets IsReady.
                Observable
                    .Zip(timeObtained, profilesReady, cfgReady)
                    .Subscribe(res => 
                    {
                        // Once ready, any later triples are ignored, so OnIsReady is raised at
                        // most once.
                        if (IsReady)
                            return;

                        // Ready only when the time, the profile and the cfgl profile have all loaded.
                        if (res[0] && res[1] && res[2])
                        {
                            IsReady = true;
                            OnIsReady();
                            return;
                        }
                        ReloadServerData();
                    })
                    .AddTo(_compositeDisposable);
                // Starts the first round of loads that feeds the Zip above.
                ReloadServerData();
                
            }
            else
            {
                // A failed session is retried after two seconds, and this repeats on every failure
                // except NEED_UPDATE, which stops the retries.
                if (tuple.Item2 != ResponseCode.NEED_UPDATE)
                {
                    Observable
                        .Timer(TimeSpan.FromSeconds(2))
                        .Subscribe(x =>
                        {
                            _sessionService.RefreshSession();
                        })
                        .AddTo(_compositeDisposable);
                }
            }
        }

        /// <summary>
        /// The three calls line up with the three events zipped in OnSessionTokenResult: time,
        /// profiles and cfgl.
        /// </summary>
        private void ReloadServerData()
        {
            _timingService.GetTime();
            _profileService.GetProfiles();
            _cfglService.GetProfiles();
        }

        /// <summary>
        /// The flags are cleared first. Then the socket, request worker and subscriptions are
        /// disposed before the services, so no message handler or retry timer can reach a service
        /// that is being torn down. Every field is nulled at the end, so this instance cannot be
        /// started or updated again.
        /// </summary>
        public void Dispose()
        {
            IsReady = false;
            IsStarted = false;

            _webSocket.Dispose();
            _requestsWorker.Dispose();
            _compositeDisposable.Dispose();

            _authService.Dispose();
            _profileService.Dispose();
            _configService.Dispose();
            _invitesService.Dispose();
            _geoIpService.Dispose();
            _socialService.Dispose();
            _notificationsService.Dispose();
            _arenaService.Dispose();
            _cfglService.Dispose();
            _matchmakeService.Dispose();
            _friendsService.Dispose();
            _topicsService.Dispose();
            _ratingsService.Dispose();
            _sessionService.Dispose();
            _timingService.Dispose();

            _friendsManager.Dispose();
            _ladderManager.Dispose();
            _notificationsManager.Dispose();

            _authService = null;
            _profileService = null;
            _configService = null;
            _invitesService = null;
            _geoIpService = null;
            _socialService = null;
            _notificationsService = null;
            _arenaService = null;
            _cfglService = null;
            _matchmakeService = null;
            _friendsService = null;
            _topicsService = null;
            _ratingsService = null;
            _sessionService = null;
            _webSocket = null;
            _requestsWorker = null;
            _webSocketQueue = null;
            _compositeDisposable = null;
            _timingService = null;
            _friendsManager = null;
            _ladderManager = null;
            _notificationsManager = null;
        }
    }
}
