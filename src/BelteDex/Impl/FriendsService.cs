/*
 * Sends friend add, remove, block and list requests through the shared request worker, and each
 * operation has its own stored callback. Every operation follows the same steps: refuse with
 * RUNNING if its callback is still pending, store the callback, build the request message, wrap it
 * with metadata at priority 200 and queue it. Notify(IRequest) picks the callback by method path,
 * clears it, and passes the code together with a parsed response, or null when the request failed.
 * The four slots are independent, so an add and a list can be pending together, but two adds
 * cannot.
 */
using Core.App;
using Core.Logging;
using Core.Networks;
using AlleZo;
using System;
using System.Collections.Generic;

namespace BelteDex.Impl
{
    internal class FriendsService : ServiceAbstract, IFriendsService
    {
        /// <summary>
        /// These paths are both the request targets and the keys Notify switches on, so each one
        /// must stay distinct.
        /// </summary>
        private const string FriendsAddMethod = "/friends/FriendsAdd";
        private const string FriendsRemoveMethod = "/friends/FriendsRemove";
        private const string FriendsBlockMethod = "/friends/FriendsBlock";
        private const string FriendsListMethod = "/friends/FriendsList";

        /// <summary>
        /// One pending-callback slot per operation. A non-null slot means a request of that kind is
        /// in flight.
        /// </summary>
        private Action<int, MSFriends.FriendsAddResponse> _onFriendsAddResult;
        private Action<int, MSFriends.FriendsRemoveResponse> _onFriendsRemoveResult;
        private Action<int, MSFriends.FriendsBlockResponse> _onFriendsBlockResult;
        private Action<int, MSFriends.FriendsListResponse> _onFriendsListResult;

        private readonly ILog _log = LogManager.CreateLogger("Gizmo.FriendsService");

        /// <summary>
        /// Public constructor
        /// </summary>
        public FriendsService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService)
            : base(socket, requestsWorker, sessionService) { }


        /// <summary>
        /// Each string in friends becomes one FriendEntry with that UserID. An empty list still
        /// sends a request, but with no users.
        /// </summary>
        public void FriendsAdd(List<string> friends, Action<int, MSFriends.FriendsAddResponse> callback)
        {
            // While an add is pending, the new callback is called at once with RUNNING and null,
            // and no request is queued.
            if (_onFriendsAddResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("friends add is already running");
                return;
            }

            _onFriendsAddResult = callback;

            var friendsAddRequest = new MSFriends.FriendsAddRequest();
            foreach (var friend in friends)
            {
                friendsAddRequest.Users.Add(new MSFriends.FriendEntry { UserID = friend});
            }
            // Priority 200. All other settings take the RequestMetadata defaults, so a session
            // token is required and the request can be repeated up to 3 times.
            var meta = new RequestMetadata(FriendsAddMethod, 200);
            var request = new Request(_socket, meta, friendsAddRequest, this, _sessionService);
            AddRequest(request);
            _log.DebugFormat("friends add {0}", request.ID);
        }

        /// <summary>
        /// Same steps as FriendsAdd, but it builds a FriendsRemoveRequest from the ids and uses its
        /// own pending slot.
        /// </summary>
        public void FriendsRemove(List<string> friends, Action<int, MSFriends.FriendsRemoveResponse> callback)
        {
            if (_onFriendsRemoveResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("friends remove is already running");
                return;
            }

            _onFriendsRemoveResult = callback;
            
            var friendsRemoveRequest = new MSFriends.FriendsRemoveRequest();
            foreach (var friend in friends)
            {
                friendsRemoveRequest.Users.Add(new MSFriends.FriendEntry { UserID = friend });
            }
            var meta = new RequestMetadata(FriendsRemoveMethod, 200);
            var request = new Request(_socket, meta, friendsRemoveRequest, this, _sessionService);
            AddRequest(request);
            _log.DebugFormat("friends remove {0}", request.ID);
        }

        /// <summary>
        /// Same steps as FriendsAdd, but it builds a FriendsBlockRequest and uses the block slot,
        /// so a block can run while an add or remove is pending.
        /// </summary>
        public void FriendsBlock(List<string> friends, Action<int, MSFriends.FriendsBlockResponse> callback)
        {
            if (_onFriendsBlockResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("friends block is already running");
                return;
            }
            _onFriendsBlockResult = callback;

            var friendsBlockRequest = new MSFriends.FriendsBlockRequest();
            foreach (var friend in friends)
            {
                friendsBlockRequest.Users.Add(new MSFriends.FriendEntry { UserID = friend });
            }
            var meta = new RequestMetadata(FriendsBlockMethod, 200);
            var request = new Request(_socket, meta, friendsBlockRequest, this, _sessionService);
            AddRequest(request);
            _log.DebugFormat("friends block {0}", request.ID);
        }

        /// <summary>
        /// No id list is sent here. inDetails is the only value this method sets on the request.
        /// </summary>
        public void FriendsList(bool inDetails, Action<int, MSFriends.FriendsListResponse> callback)
        {
            if (_onFriendsListResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("friends list is already running");
                return;
            }
            _onFriendsListResult = callback;

            var friendsListRequest = new MSFriends.FriendsListRequest { InDetails = inDetails };
            var meta = new RequestMetadata(FriendsListMethod, 200);
            var request = new Request(_socket, meta, friendsListRequest, this, _sessionService);
            AddRequest(request);
            _log.DebugFormat("friends list {0}", request.ID);
        }

        /// <summary>
        /// Gizmo.Update routes no server event type to this service, and this body ignores any
        /// event it is given.
        /// </summary>
        public override void Notify(Event serverEvent)
        {

        }
        
        public override void Notify(IRequest request)
        {
            _log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);

            // The method path decides which pending callback gets the result. Each callback is
            // cleared when its result arrives so the operation can be called again.
            switch (request.Method)
            {
                case FriendsAddMethod:
                    // The field is copied to a local and cleared before the call. Because of that,
                    // a callback that starts a new add from inside itself is accepted instead of
                    // being refused as RUNNING.
                    var onFriendsAddResult = _onFriendsAddResult;
                    _onFriendsAddResult = null;
                    // The raw response is parsed only when IsError is false. On error the callback
                    // still gets the code, with a null response.
                    onFriendsAddResult(request.Code, request.IsError ? null: MSFriends.FriendsAddResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case FriendsRemoveMethod:
                    var onFriendsRemoveResult = _onFriendsRemoveResult;
                    _onFriendsRemoveResult = null;
                    onFriendsRemoveResult(request.Code, request.IsError ? null : MSFriends.FriendsRemoveResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case FriendsBlockMethod:
                    var onFriendsBlockResult = _onFriendsBlockResult;
                    _onFriendsBlockResult = null;
                    onFriendsBlockResult(request.Code, request.IsError ? null : MSFriends.FriendsBlockResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case FriendsListMethod:
                    var onFriendsListResult = _onFriendsListResult;
                    _onFriendsListResult = null;
                    onFriendsListResult(request.Code, request.IsError ? null : MSFriends.FriendsListResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                // An unknown path only logs a warning, and none of the four slots is cleared.
                default:
                    _log.WarnFormat("unknown friends method {0}", request.Method);
                    break;
            }
        }
        
    }
}
