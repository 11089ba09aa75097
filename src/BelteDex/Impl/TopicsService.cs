/*
 * Sends topic requests over the socket layer and hands each result back through a callback kept
 * for that operation, while also raising events for topic messages and presence changes pushed by
 * the server. Each public call fills its callback slot, builds the request object, wraps it in a
 * Request with the shared socket, metadata and session, and queues it with AddRequest. Completed
 * requests come back through Notify(IRequest), which finds the slot by method path, empties it and
 * invokes the callback. Server-pushed events arrive separately through Notify(AlleZo.Event) and
 * are raised as OnNewTopicMessage or OnNewTopicPresence.
 */
using System;
using TalreNia;
using Core.Networks;

namespace BelteDex.Impl
{
    /// <summary>
    /// Keeps at most one pending call per operation. A stored callback marks that operation as in
    /// flight until Notify(IRequest) clears it and runs it.
    /// </summary>
    internal class TopicsService : ServiceAbstract, ITopicsService
    {
        /// <summary>
        /// Starting with an empty handler lets Notify raise the event without a null check, even
        /// when no one has subscribed.
        /// </summary>
        public event Action<TopicMessage> OnNewTopicMessage = r => { };

        /// <summary>
        /// Same empty default as OnNewTopicMessage, so presence events can be raised with no
        /// subscribers.
        /// </summary>
        public event Action<TopicPresence> OnNewTopicPresence = r => { };

        /// <summary>
        /// These paths go into each request's metadata and are also the case labels
        /// Notify(IRequest) compares request.Method against, so changing a path here also changes
        /// how its result is routed.
        /// </summary>
        private const string TopicsJoinMethod = "/topics/TopicsJoin";
        private const string TopicsListMethod = "/topics/TopicsList";
        private const string TopicsLeaveMethod = "/topics/TopicsLeave";
        private const string TopicsMessageSendMethod = "/topics/TopicMessageSend";
        private const string TopicsMessagesListMethod = "/topics/TopicMessagesList";
        private const string TopicsGetPresencesMethod = "/topics/GetPresences";

        /// <summary>
        /// One slot per operation: a non-null value means a request for that operation is queued or
        /// in flight, and that value is the callback that will receive its result.
        /// </summary>
        private Action<int, TopicsJoinResponse> _onTopicsJoinResult;
        private Action<int, TopicsListResponse> _onTopicsListResult;
        private Action<int, TopicsLeaveResponse> _onTopicsLeaveResult;
        private Action<int, TopicMessageSendResponse> _onTopicMessageSendResult;
        private Action<int, TopicMessagesListResponse> _onTopicMessagesListResult;
        private Action<int, GetPresencesResponse> _onTopicGetPresencesResult;

        public TopicsService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService)
            : base(socket, requestsWorker, sessionService) { }

        /// <summary>
        /// LogManager caches loggers by name, so every TopicsService instance writes through the
        /// same logger object.
        /// </summary>
        private readonly Core.Logging.ILog _log = Core.Logging.LogManager.CreateLogger("Gizmo.TopicsService");

        /// <summary>
        /// Picks the topic type from whichever identifier is present and sends one join entry that
        /// carries all three given values.
        /// </summary>
        public void TopicsJoin(string groupID, string otherUserID, string roomName, Action<int, TopicsJoinResponse> callback)
        {
            // A second join while one is pending is refused at once with ResponseCode.RUNNING and
            // a null response, and the pending join and its callback are left untouched.
            if (_onTopicsJoinResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("topics join is already running");
                return;
            }

            // The slot is taken before the parameters are checked, so the failure branch below has
            // to release it again.
            _onTopicsJoinResult = callback;

            TopicType type = TopicType.Ttdirect;
            // Priority is other user, then group, then room: with otherUserID "u" and groupID "g"
            // both set the type is Ttdirect, and roomName is only consulted when both of the
            // others are null or empty.
            if (!string.IsNullOrEmpty(otherUserID)) type = TopicType.Ttdirect;
            else if (!string.IsNullOrEmpty(groupID)) type = TopicType.Ttgroup;
            else if (!string.IsNullOrEmpty(roomName)) type = TopicType.Ttroom;
            else
            {
                // With no usable identifier the slot is cleared before the callback runs, so the
                // caller can retry straight away; the callback gets ResponseCode.RUNNING and null,
                // and nothing is sent.
                _onTopicsJoinResult = null;
                callback(ResponseCode.RUNNING, null);
                _log.Error("invalid topics join parameters");
                return;
            }

            TopicsJoinRequest request = new TopicsJoinRequest();
            request.Topics.Add(new TopicsJoinRequest.Types.Entry
            {
                Type = type,
                Name = roomName,
                UserID = otherUserID,
                GroupID = groupID
            });
            // Every operation in this class uses these same metadata values apart from the method
            // path.
            RequestMetadata requestMetadata = new RequestMetadata(TopicsJoinMethod, 200.0f, true, 3, 1f, 5f, "POST", false);
            Request requestInstance = new Request(_socket, requestMetadata, request, this, _sessionService);
            AddRequest(requestInstance, false);

            _log.DebugFormat("topics join {0}", requestInstance.ID);
        }

        /// <summary>
        /// Sends a leave for a single topic ID; the request holds a list of entries, but only one
        /// entry is added here.
        /// </summary>
        public void TopicsLeave(string topicID, Action<int, TopicsLeaveResponse> callback)
        {
            if (_onTopicsLeaveResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("topics leave is already running");
                return;
            }

            _onTopicsLeaveResult = callback;

            TopicsLeaveRequest request = new TopicsLeaveRequest();
            request.Topics.Add(new TopicsLeaveRequest.Types.Entry
            {
                TopicID = topicID
            });
            RequestMetadata requestMetadata = new RequestMetadata(TopicsLeaveMethod, 200.0f, true, 3, 1f, 5f, "POST", false);
            Request requestInstance = new Request(_socket, requestMetadata, request, this, _sessionService);
            AddRequest(requestInstance, false);

            _log.DebugFormat("topics leave {0}", requestInstance.ID);
        }

        /// <summary>
        /// Takes no parameters, so the list request is sent empty.
        /// </summary>
        public void TopicsList(Action<int, TopicsListResponse> callback)
        {
            if (_onTopicsListResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("topics list is already running");
                return;
            }

            _onTopicsListResult = callback;

            TopicsListRequest request = new TopicsListRequest();
            RequestMetadata requestMetadata = new RequestMetadata(TopicsListMethod, 200.0f, true, 3, 1f, 5f, "POST", false);
            Request requestInstance = new Request(_socket, requestMetadata, request, this, _sessionService);
            AddRequest(requestInstance, false);

            _log.DebugFormat("topics list {0}", requestInstance.ID);
        }

        /// <summary>
        /// The message text goes into Data and the type is always TmtchatMessage, so this method
        /// only sends chat messages.
        /// </summary>
        public void TopicMessageSend(string topicID, string message, Action<int, TopicMessageSendResponse> callback)
        {
            if (_onTopicMessageSendResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("topic message send is already running");
                return;
            }

            _onTopicMessageSendResult = callback;

            TopicMessageSendRequest request = new TopicMessageSendRequest()
            {
                TopicID = topicID,
                Data = message,
                Type = TopicMessageType.TmtchatMessage
            };
            RequestMetadata requestMetadata = new RequestMetadata(TopicsMessageSendMethod, 200.0f, true, 3, 1f, 5f, "POST", false);
            Request requestInstance = new Request(_socket, requestMetadata, request, this, _sessionService);
            AddRequest(requestInstance, false);

            _log.DebugFormat("topic message send {0}", requestInstance.ID);
        }

        public void TopicMessagesList(string topicID, Action<int, TopicMessagesListResponse> callback)
        {
            if (_onTopicMessagesListResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("topic messages list is already running");
                return;
            }

            _onTopicMessagesListResult = callback;

            TopicMessagesListRequest request = new TopicMessagesListRequest()
            {
                 TopicID = topicID
            };
            RequestMetadata requestMetadata = new RequestMetadata(TopicsMessagesListMethod, 200.0f, true, 3, 1f, 5f, "POST", false);
            Request requestInstance = new Request(_socket, requestMetadata, request, this, _sessionService);
            AddRequest(requestInstance, false);

            _log.DebugFormat("topic messages list {0}", requestInstance.ID);
        }

        /// <summary>
        /// All given entries are copied into the request in list order; an empty list still sends a
        /// request, just with no users in it.
        /// </summary>
        public void GetPresences(System.Collections.Generic.List<GetPresencesRequest.Types.Entry> users, Action<int, GetPresencesResponse> callback)
        {
            if (_onTopicGetPresencesResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("topic get presence is already running");
                return;
            }

            _onTopicGetPresencesResult = callback;

            GetPresencesRequest request = new GetPresencesRequest();
            request.Users.AddRange(users);
            RequestMetadata requestMetadata = new RequestMetadata(TopicsGetPresencesMethod, 200.0f, true, 3, 1f, 5f, "POST", false);
            Request requestInstance = new Request(_socket, requestMetadata, request, this, _sessionService);
            AddRequest(requestInstance, false);

            _log.DebugFormat("topic get presence {0}", requestInstance.ID);
        }

        /// <summary>
        /// Handles events that the server pushes rather than replies to calls; the payload is
        /// parsed into the matching type and passed to every subscriber of the matching event.
        /// </summary>
        public override void Notify(AlleZo.Event serverEvent)
        {
            switch (serverEvent.Type)
            {
                case AlleZo.EventType.EttopicPresence:
                    OnNewTopicPresence(TopicPresence.Parser.ParseFrom(serverEvent.Payload));
                break;
                case AlleZo.EventType.EttopicMessage:
                    OnNewTopicMessage(TopicMessage.Parser.ParseFrom(serverEvent.Payload));
                break;
                // Any other event type is logged and dropped.
                default:
                    _log.WarnFormat("unsupported event type {0}", serverEvent.Type);
                break;
            }
        }

        /// <summary>
        /// Clears the slot of the finished method, then runs its stored callback, so the operation
        /// can be called again, also from the callback. On error the response passed is null and
        /// only the code tells what happened.
        /// </summary>
        public override void Notify(IRequest request)
        {
            // Logged at Info for every completed request before routing, so requests with an
            // unknown method also appear in the log.
            _log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);

            switch (request.Method)
            {
                case TopicsJoinMethod:
                    var onTopicsJoinResult = _onTopicsJoinResult;
                    _onTopicsJoinResult = null;
                    // The payload is parsed only when the request did not fail, so on error
                    // RawResponse is never read.
                    onTopicsJoinResult(request.Code, request.IsError ? null : TopicsJoinResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case TopicsListMethod:
                    var onTopicsListResult = _onTopicsListResult;
                    _onTopicsListResult = null;
                    onTopicsListResult(request.Code, request.IsError ? null : TopicsListResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case TopicsLeaveMethod:
                    var onTopicsLeaveResult = _onTopicsLeaveResult;
                    _onTopicsLeaveResult = null;
                    onTopicsLeaveResult(request.Code, request.IsError ? null : TopicsLeaveResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case TopicsMessageSendMethod:
                    var onTopicMessageSendResult = _onTopicMessageSendResult;
                    _onTopicMessageSendResult = null;
                    onTopicMessageSendResult(request.Code, request.IsError ? null : TopicMessageSendResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case TopicsMessagesListMethod:
                    var onTopicMessagesListResult = _onTopicMessagesListResult;
                    _onTopicMessagesListResult = null;
                    onTopicMessagesListResult(request.Code, request.IsError ? null : TopicMessagesListResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case TopicsGetPresencesMethod:
                    var onTopicGetPresencesResult = _onTopicGetPresencesResult;
                    _onTopicGetPresencesResult = null;
                    onTopicGetPresencesResult(request.Code, request.IsError ? null : GetPresencesResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                // A method not in this list leaves every callback slot as it is.
                default:
                    _log.WarnFormat("unknown topics method {0}", request.Method);
                    break;
            }
        }
    }
}
