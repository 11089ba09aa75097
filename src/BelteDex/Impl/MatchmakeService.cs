/*
 * Puts the player into and out of matchmaking and passes on the server's matchmaking events. The
 * two enter calls share one callback field, so only one enter of either kind can be pending, and
 * Notify handles both paths in the same case. Leaving has its own field and can run alongside an
 * enter. Each call queues a protobuf request through the base AddRequest, and Notify(IRequest)
 * clears the stored callback before invoking it with the parsed response, or null on error. Kick
 * and result events from the server are parsed from their payload and raised as C# events.
 */
using System;
using Core.App;
using Core.Logging;
using Core.Networks;
using Google.Protobuf;
using DradeRix;

namespace BelteDex.Impl
{
    internal class MatchmakeService : ServiceAbstract, IMatchmakeService
    {
        #region Fields

        private const string enterMatchmakeMethod = "/cfgl/EnterMatchmake";

        private const string leaveMatchmakeMethod = "/cfgl/LeaveMatchmake";
        
        private const string enterMatchmakeWithUsersMethod = "/cfgl/EnterMatchmakeWithUsers";

        private readonly ILog log = LogManager.CreateLogger("Gizmo.MatchmakeService");

        /// <summary>
        /// This field is the busy flag for both EnterMatchmake and EnterMatchmakeWithUsers; its
        /// callback receives the response first and the code second, the reverse of the order used
        /// by the invites and notifications services.
        /// </summary>
        private Action<EnterMatchmakeResponse, int> onEnterMatchmakeResult;

        /// <summary>
        /// Leave results carry no code, so a caller sees null both for a refused duplicate call and
        /// for a failed request.
        /// </summary>
        private Action<LeaveMatchmakeResponse> onLeaveMatchmakeResult;

        #endregion

        #region IMatchmakeService

        /// <summary>
        /// Each event starts with an empty handler, so raising it with no subscribers does not
        /// throw.
        /// </summary>
        public event Action OnMatchmakeEnter = () => { };
        public event Action<AlleZo.MatchmakeKickNotification> OnMatchmakeKickNotification = (r) => { };
        public event Action<AlleZo.MatchmakeResult> OnMatchmakeResult = (r) => { };

        #endregion

        #region Constructor
        public MatchmakeService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService) : base(socket, requestsWorker, sessionService)
        {
        }

        public void EnterMatchmake(EnterMatchmakeRequest postData, Action<EnterMatchmakeResponse, int> callback)
        {
            if (this.onEnterMatchmakeResult != null)
            {
                // A busy refusal reports code 0 with a null response, not a RUNNING code.
                callback(null, 0);
                this.log.Warn("enter matchmake is already running");
                return;
            }

            this.onEnterMatchmakeResult = callback;

            var metadata = new RequestMetadata(MatchmakeService.enterMatchmakeMethod, 80f, true, 1u, 1f, 5f, "POST", false);
            var request = new Request(_socket, metadata, postData, this, _sessionService);
            this.AddRequest(request);
            this.log.DebugFormat("enter matchmake {0}", request.ID);
            // This event is raised as soon as the request is queued, before any server reply, so
            // listeners must not treat it as a confirmed entry.
            this.OnMatchmakeEnter.Invoke();
        }

        public void EnterMatchmakeWithUsers(EnterMatchmakeWithUsersRequest postData, Action<EnterMatchmakeResponse, int> callback)
        {
            if (this.onEnterMatchmakeResult != null)
            {
                callback(null, 0);
                this.log.Warn("enter matchmake with users is already running");
                return;
            }

            this.onEnterMatchmakeResult = callback;

            var metadata = new RequestMetadata(MatchmakeService.enterMatchmakeWithUsersMethod, 80f, true, 1u, 1f, 5f, "POST", false);
            var request = new Request(_socket, metadata, postData, this, _sessionService);
            this.AddRequest(request);
            this.log.DebugFormat("enter matchmake with users {0}", request.ID);
            // The event is raised for this variant too, so OnMatchmakeEnter cannot tell the two
            // enter calls apart.
            this.OnMatchmakeEnter.Invoke();
        }

        public void LeaveMatchmake(Action<LeaveMatchmakeResponse> callback)
        {
            if (this.onLeaveMatchmakeResult != null)
            {
                callback(null);
                this.log.Warn("leave matchmake is already running");
                return;
            }

            this.onLeaveMatchmakeResult = callback;

            var postData = new LeaveMatchmakeRequest();
            var metadata = new RequestMetadata(MatchmakeService.leaveMatchmakeMethod, 80f, true, 3u, 1f, 5f, "POST", false);
            var request = new Request(_socket, metadata, postData, this, _sessionService);
            this.AddRequest(request);
            this.log.DebugFormat("leave matchmake {0}", request.ID);
        }

        #endregion

        #region IService

        public override void Notify(AlleZo.Event serverEvent)
        {
            switch(serverEvent.Type)
            {
                case AlleZo.EventType.EtmatchmakeKickNotification:
                    // The payload is parsed here, so a malformed payload throws from Notify before
                    // any handler runs.
                    this.OnMatchmakeKickNotification(AlleZo.MatchmakeKickNotification.Parser.ParseFrom(serverEvent.Payload));
                    break;

                case AlleZo.EventType.EtmatchmakeResult:
                    this.OnMatchmakeResult(AlleZo.MatchmakeResult.Parser.ParseFrom(serverEvent.Payload));
                    break;

                default:
                    this.log.WarnFormat("unsupported event type {0}", serverEvent.Type);
                    break;
            }
        }

        public override void Notify(IRequest request)
        {
            this.log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);

            switch(request.Method)
            {
                case MatchmakeService.enterMatchmakeMethod:
                // Both enter paths share one handler because they use the same callback field and
                // the same response type.
                case MatchmakeService.enterMatchmakeWithUsersMethod:
                    var enterCallback = this.onEnterMatchmakeResult;
                    this.onEnterMatchmakeResult = null;
                    EnterMatchmakeResponse enterResponse = request.IsError ? null : EnterMatchmakeResponse.Parser.ParseFrom(request.RawResponse);
                    // The field is already null when the callback runs, so the callback may start
                    // a new enter call.
                    enterCallback(enterResponse, request.Code);
                    break;

                case MatchmakeService.leaveMatchmakeMethod:
                    var leaveCallback = this.onLeaveMatchmakeResult;
                    this.onLeaveMatchmakeResult = null;
                    leaveCallback(request.IsError ? null : LeaveMatchmakeResponse.Parser.ParseFrom(request.RawResponse));
                    break;

                default:
                    this.log.WarnFormat("unknown matchmake method {0}", request.Method);
                    break;
            }
        }

        #endregion
    }
}
