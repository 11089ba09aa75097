/*
 * Sends three invite calls to the server and hands each result back through a callback from the
 * caller. Each public method stores its callback in its own field, builds a protobuf request and
 * queues it through the base AddRequest. Notify(IRequest) later matches the finished request by
 * its method path, clears that field and calls the stored callback with the response code and the
 * parsed reply, or null when the request failed. The stored field also works as the busy flag, so
 * only one call of each kind can be pending at a time. Server events are ignored.
 */
using System;

using Core.Logging;
using Core.Networks;

namespace BelteDex.Impl {
    class InvitesService : ServiceAbstract, IInvitesService {
        // methods
        private const string ActivateInviteCodeMethod = "/invites/ActivateInviteCode";
        private const string GetReferralRewardMethod  = "/invites/GetReferralReward";
        private const string GetProfileMethod         = "/invites/GetProfile";

        private readonly ILog _log = LogManager.CreateLogger("Gizmo.InvitesService");

        // results callbacks
        private Action<int, MSInvites.ActivateInviteCodeResponse> _onActivateInviteCodeResult;
        private Action<int, MSInvites.GetReferralRewardResponse> _onGetReferralRewardResult;
        private Action<int, MSInvites.GetProfileResponse> _onGetProfileResult;


        public InvitesService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService) : base(socket, requestsWorker, sessionService) {
        }
        public void ActivateInviteCode(string inviteCode, bool needAddFriend, Action<int, MSInvites.ActivateInviteCodeResponse> callback) {
            // While an earlier activation is still pending, the new callback is answered at once
            // with RUNNING and a null response, nothing is queued, and the pending callback stays
            // in place.
            if (_onActivateInviteCodeResult != null) {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("activate invite code is already running");
                return;
            }
            _onActivateInviteCodeResult = callback;

            var postData = new MSInvites.ActivateInviteCodeRequest { InviteCode = inviteCode, NeedFriendAdd = needAddFriend};
            var metadata = new RequestMetadata(ActivateInviteCodeMethod, 100f, true, 3u, 1f, 5f, "POST", false);
            var request = new Request(_socket, metadata, postData, this, _sessionService);
            AddRequest(request);
            _log.InfoFormat("activate invite code {0}", request.ID);
        }
        public void GetReferralReward(Action<int, MSInvites.GetReferralRewardResponse> callback) {
            if (_onGetReferralRewardResult != null) {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("get referral reward is already running");
                return;
            }
            _onGetReferralRewardResult = callback;

            var postData = new MSInvites.GetReferralRewardRequest {};
            var metadata = new RequestMetadata(GetReferralRewardMethod, 120f, true, 3u, 1f, 5f, "POST", false);
            var request = new Request(_socket, metadata, postData, this, _sessionService);
            AddRequest(request);
            _log.DebugFormat("get referral reward {0}", request.ID);
        }
        public void GetProfile(Action<int, MSInvites.GetProfileResponse> callback) {
            if (_onGetProfileResult != null) {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("get profile is already running");
                return;
            }
            _onGetProfileResult = callback;

            var postData = new MSInvites.GetProfileRequest {};
            var metadata = new RequestMetadata(GetProfileMethod, 120f, true, 3u, 1f, 5f, "POST", false);
            var request = new Request(_socket, metadata, postData, this, _sessionService);
            AddRequest(request);
            _log.DebugFormat("get profile {0}", request.ID);
        }


        /// <summary>
        /// Invite calls react only to request results; server events are accepted and dropped.
        /// </summary>
        public override void Notify(AlleZo.Event ev) {
        }
        public override void Notify(IRequest request) {
            _log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);
            switch (request.Method) {
                case InvitesService.ActivateInviteCodeMethod:
                    // The callback is cleared before it runs, so a new call from inside the
                    // callback is accepted.
                    var onActivateInviteCodeResult = _onActivateInviteCodeResult;
                    _onActivateInviteCodeResult = null;
                    // On error RawResponse is never set, so parsing is skipped and the callback
                    // gets null along with the error code.
                    onActivateInviteCodeResult(request.Code, request.IsError ? null : MSInvites.ActivateInviteCodeResponse.Parser.ParseFrom(request.RawResponse));
                    break;

                case InvitesService.GetReferralRewardMethod:
                    var onGetReferralRewardResult = _onGetReferralRewardResult;
                    _onGetReferralRewardResult = null;
                    onGetReferralRewardResult(request.Code, request.IsError ? null : MSInvites.GetReferralRewardResponse.Parser.ParseFrom(request.RawResponse));
                    break;

                case InvitesService.GetProfileMethod:
                    var onGetProfileResult = _onGetProfileResult;
                    _onGetProfileResult = null;
                    // Parsing happens here because Request clears RawResponse in Dispose right
                    // after this Notify returns.
                    MSInvites.GetProfileResponse resp = request.IsError ? null : MSInvites.GetProfileResponse.Parser.ParseFrom(request.RawResponse);
                    onGetProfileResult(request.Code, resp);
                    break;

                default:
                    // Nothing is cleared or called for a path that matches no constant, so any
                    // stored callbacks stay pending.
                    _log.WarnFormat("unknown invites method {0}", request.Method);
                    break;
            }
        }
    }
}
