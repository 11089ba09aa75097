/*
 * Carries the notification calls to the server: registering a push token, fetching the
 * notification list and confirming notifications by ID. Each call stores its callback in its own
 * field, which also marks that call as running, and queues a protobuf request through the base
 * AddRequest. Notify(IRequest) matches the finished request by method path, clears that field and
 * calls back with the code and the parsed reply, or null on error. Server events of the
 * notifications type are parsed as a list response and raised through OnNewNotifications, which
 * NotificationsManager subscribes to.
 */
using System;
using System.Collections.Generic;

using Core.App;
using Core.Logging;
using Core.Networks;

namespace BelteDex.Impl {
    class NotificationsService : ServiceAbstract, INotificationsService {
        // methods
        private const string SetPushTokenMethod       = "/notifications/SetPushToken";
        private const string NotificationsListMethod  = "/notifications/NotificationsList";
        private const string NotificationsConfirmMethod  = "/notifications/NotificationsConfirm";

        private readonly ILog _log = LogManager.CreateLogger("Gizmo.NotificationsService");

        // results callbacks
        private Action<int, PelvoLix.SetPushTokenResponse> _onSetPushTokenResult;        
        private Action<int, PelvoLix.NotificationsListResponse> _onNotificationsListResult;
        private Action<int, PelvoLix.NotificationsConfirmResponse> _onNotificationsConfirmResult;


        /// <summary>
        /// Starts with an empty handler, so a push that arrives before anyone subscribes is dropped
        /// without a null check.
        /// </summary>
        public event Action<PelvoLix.NotificationsListResponse> OnNewNotifications = (r) => { };

        public NotificationsService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService) : base(socket, requestsWorker, sessionService) {
        }
        public void SetPushToken(string deviceToken, PelvoLix.NotificationsType pushType, Action<int, PelvoLix.SetPushTokenResponse> callback) {
            if (_onSetPushTokenResult != null) {
                // A second push-token call while one is pending is answered at once with RUNNING
                // and null, and it is not queued.
                callback(ResponseCode.RUNNING, null);
                _log.Warn("set push token is already running");
                return;
            }
            _onSetPushTokenResult = callback;

            // The device ID is read from app data at call time, and the push type enum is sent as
            // its unsigned numeric value.
            var postData = new PelvoLix.SetPushTokenRequest { PushToken = deviceToken, DeviceID = AppSinglePoint.Instance.AppData.DeviceId, PushType = (uint)pushType };
            var metadata = new RequestMetadata(SetPushTokenMethod, 100f, true, 3u, 1f, 5f, "POST", false);
            var request = new Request(_socket, metadata, postData, this, _sessionService);
            AddRequest(request);
            _log.InfoFormat("set push token {0}", request.ID);
        }

        public void NotificationsList(long limit, string cursor, Action<int, PelvoLix.NotificationsListResponse> callback) {
            if (_onNotificationsListResult != null) {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("notifications list is already running");
                return;
            }
            _onNotificationsListResult = callback;

            var postData = new PelvoLix.NotificationsListRequest { Limit = limit };
            var metadata = new RequestMetadata(NotificationsListMethod, 100f, true, 3u, 1f, 5f, "POST", false);
            var request = new Request(_socket, metadata, postData, this, _sessionService);
            AddRequest(request);
            _log.InfoFormat("notificaton list {0}", request.ID);
        }

        /// <summary>
        /// notificationIDs must not be null because it is enumerated to fill the request; an empty
        /// list sends a request with no IDs.
        /// </summary>
        public void NotificationsConfirm(List<String> notificationIDs, Action<int, PelvoLix.NotificationsConfirmResponse> callback)
        {
            if (_onNotificationsConfirmResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("notifications confirm is already running");
                return;
            }
            _onNotificationsConfirmResult = callback;

            var postData = new PelvoLix.NotificationsConfirmRequest { };
            foreach (String nid in notificationIDs)
            {
                // Protobuf repeated fields are read-only properties, so the IDs are appended one
                // by one instead of assigned.
                postData.NotificationIDs.Add(nid);
            }
            var metadata = new RequestMetadata(NotificationsConfirmMethod, 100f, true, 3u, 1f, 5f, "POST", false);
            var request = new Request(_socket, metadata, postData, this, _sessionService);
            AddRequest(request);
            _log.InfoFormat("notificaton confirm {0}", request.ID);
        }


        // service implementation
        public override void Notify(AlleZo.Event serverEvent) {
            switch (serverEvent.Type) {
                case AlleZo.EventType.Etnotifications:
                    // Pushed notifications reuse the list response message, so subscribers read
                    // them from its Notifications field.
                    this.OnNewNotifications(PelvoLix.NotificationsListResponse.Parser.ParseFrom(serverEvent.Payload));
                    return;

                default:
                    _log.WarnFormat("unsupported event type {0}", serverEvent.Type);
                    return;
            }            
        }
        public override void Notify(IRequest request) {
            _log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);
            switch (request.Method) {
                case NotificationsService.SetPushTokenMethod:
                    var onSetPushTokenResult = _onSetPushTokenResult;
                    _onSetPushTokenResult = null;
                    // Each handler copies the callback into a local and nulls the field first, so
                    // the callback can make the same call again without being refused.
                    onSetPushTokenResult(request.Code, request.IsError ? null : PelvoLix.SetPushTokenResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                                    
                case NotificationsService.NotificationsListMethod: 
                    var onNotificationsListResult = _onNotificationsListResult;
                    _onNotificationsListResult = null;
                    onNotificationsListResult(request.Code, request.IsError ? null : PelvoLix.NotificationsListResponse.Parser.ParseFrom(request.RawResponse));
                    break;

                case NotificationsService.NotificationsConfirmMethod:
                    var onNotificationsConfirmResult = _onNotificationsConfirmResult;
                    _onNotificationsConfirmResult = null;
                    // Parsing must happen here because the request clears RawResponse in Dispose
                    // right after Notify returns.
                    onNotificationsConfirmResult(request.Code, request.IsError ? null : PelvoLix.NotificationsConfirmResponse.Parser.ParseFrom(request.RawResponse));
                    break;

                default:
                    // An unknown path leaves all callback fields untouched.
                    _log.WarnFormat("unknown notifications method {0}", request.Method);
                    break;
            }
        }


    }
}
