/*
 * Carries one server call from creation to result. The constructor turns the protobuf body into
 * bytes and creates a web request, either over the shared WebSocket or as a plain request, as the
 * metadata says. Post adds the headers and sends it, and Update does nothing until the web request
 * reports done. A finished request is either queued again for another attempt after a delay, or it
 * records its error state and code, notifies its owning service and disposes itself, so the
 * service must read RawResponse inside Notify. Abort takes the same notify-and-dispose path with
 * FORCE_ABORTED.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Collections.Generic;

using Core.App;
using Core.Logging;
using Core.Networks;

using Google.Protobuf;


namespace BelteDex.Impl {
    class Request : IRequest {
        public int Code { get; private set; }
        public string Method { get; private set; }
        public float Priority { get; private set; }
        public string ID { get; private set; }
        public bool IsError { get; private set; }
        public bool IsDone { get; private set; }
        public DateTime TimeToStart { get { return _timeToStart; } }
        public byte[] RawResponse { get; private set; } = null;
        private IWebRequest _webRequest;
        private IService   _parentService;
        private ISession   _sessionService;
        private RequestMetadata _metadata;

        private readonly ILog _log = LogManager.CreateLogger("Gizmo.Request");
        private DateTime _timeToStart = DateTime.MinValue;


        public Request(IWebSocket socket, RequestMetadata metadata, IMessage postData, IService service, ISession session) {
            Code   = 0;
            // A fresh GUID for each request; it is sent as X-Request-Id and is the only thing
            // Equals compares.
            ID     = Guid.NewGuid().ToString();
            Method = metadata.MethodPath;
            Priority = metadata.Priority;

            _metadata       = metadata;
            _sessionService = session;
            _parentService  = service;
            if (metadata.SendViaWebSocket) {
                // A null body is passed on as null bytes instead of being serialised.
                _webRequest = AppSinglePoint.Instance.NetworkFactory.CreateWebRequestViaWebSocket(socket, metadata.MethodPath, postData == null ? null : postData.ToByteArray(), metadata.Timeout, metadata.MethodType);
            }
            else {
                _webRequest = AppSinglePoint.Instance.NetworkFactory.CreateWebRequest(metadata.MethodPath, postData == null ? null : postData.ToByteArray(), metadata.Timeout, metadata.MethodType);
            }
        }


        public void Post() {
            // Resets the done flag so that a request posted again for a retry is checked again by
            // Update.
            IsDone = false;

            Dictionary<string, string> headers = new Dictionary<string, string>() {
                { "Content-Type", "application/proto" },
                { "Custom-User-Agent", AppSinglePoint.Instance.AppData.UserAgent },
                { "Accept-Language", AppSinglePoint.Instance.AppData.Language },
                { "X-Request-Id", ID },
            };

            if (_metadata.RequiredSessionToken) {
                string token = _sessionService.SessionToken;
                if (String.IsNullOrEmpty(token)) {
                    // With no session token a fixed non-empty string is still sent; a FORBIDEN
                    // reply then triggers RefreshSession and a retry in IsRepeatRequired.
                    token = "trashtokenforrefreshsession";
                }
                headers.Add("Authorization", token);
            }

            _webRequest.SetHeaders(headers);
            _webRequest.Post();
        }
        public void Update() {
            if (IsDone || !_webRequest.IsDone) {
                return;
            }
            // Set first so repeated Update calls return early; a retry clears it again through
            // Post.
            IsDone = true;

            // The attempt count is lowered before IsRepeatRequired consults the metadata, except
            // for CANNOT_CONNECT_TO_DESTINATION_HOST_DATA, which does not use up an attempt.
            RecalculateMetadata();
            if (IsRepeatRequired(_webRequest.Code)) {
                // For example, a DelayTimeBetweenAttempts of 1.5 gives a start time 1500 ms from
                // now; any fraction of a millisecond is cut off by the int cast.
                _timeToStart = DateTime.Now.Add(new TimeSpan(0, 0, 0, 0, (int)(1000f * _metadata.DelayTimeBetweenAttempts)));

                _webRequest.Reset();
                IsError = false;
                Code = 0;

                // Passing true hands the request straight to the queue worker, skipping the
                // waiting list and its length limit.
                _parentService.AddRequest(this, true);
                return;
            }

            if (_webRequest.IsError) {
                IsError = true;
                _log.ErrorFormat("failed to make www request {0}, {1}, error {2}, code {3}", _webRequest.Method, ID, _webRequest.Error, _webRequest.Code);
            }
            else {
                RawResponse = _webRequest.RawResponse;
                _log.DebugFormat("successed to make www request {0} {1}, code {2}", _webRequest.Method, ID, _webRequest.Code);
            }

            Code = (int)_webRequest.Code;
            _parentService.Notify(this);
            Dispose();
        }

        private void RecalculateMetadata() {
            if (_webRequest.Code != ResponseCode.CANNOT_CONNECT_TO_DESTINATION_HOST_DATA) {
                _metadata.DecRepeatAttempts();
            }
        }

        public void Abort() {
            IsDone  = true;
            IsError = true;
            Code = ResponseCode.FORCE_ABORTED;

            _parentService.Notify(this);
            Dispose();
        }
        public void Dispose() {
            _log.DebugFormat("request was disposed {0}", ID);
            if (_webRequest != null) {
                _webRequest.Dispose();
                _webRequest = null;
            }

            _parentService = null;
            _sessionService = null;
            _metadata = null;
            RawResponse = null;
        }
        /// <summary>
        /// TIMEOUT never repeats; CANNOT_CONNECT_TO_DESTINATION_HOST_DATA, FORBIDEN and CONFLICT
        /// repeat whatever the metadata says; NOT_FOUND and INTERNAL_SERVER_ERROR repeat only while
        /// the metadata allows it; any other code does not repeat.
        /// </summary>
        private bool IsRepeatRequired(long code) {
            switch (code) { 
                case ResponseCode.TIMEOUT:
                    _log.DebugFormat("request got TIMEOUT {0}", ID);
                    return false;

                case ResponseCode.CANNOT_CONNECT_TO_DESTINATION_HOST_DATA:
                    _log.DebugFormat("request got CANNOT_CONNECT_TO_DESTINATION_HOST_DATA {0}", ID);
                    return true;

                case ResponseCode.FORBIDEN:
                    _log.DebugFormat("request got FORBIDEN, {0}", ID);
                    // The session refresh starts before the retry, so the repeated request can
                    // pick up a new token in Post.
                    _sessionService.RefreshSession();
                    return true;

                case ResponseCode.CONFLICT:
                    _log.DebugFormat("request got CONFLICT {0}", ID);
                    return true;
            }

            if (!_metadata.IsRepeatPossible) {
                return false;
            }
            switch (code) { 
                case ResponseCode.NOT_FOUND:
                    _log.DebugFormat("request got NOT_FOUND {0}", ID);
                    return true;

                case ResponseCode.INTERNAL_SERVER_ERROR:
                    _log.DebugFormat("request got INTERNAL_SERVER_ERROR {0}", ID);
                    return true;
            }
            return false;
        }


        public bool Equals(IRequest other) {
            return other != null && ID == other.ID;
        }
    }
}
