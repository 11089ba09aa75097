/*
 * Sends rating distribution and rating record queries through the base request queue and passes
 * each parsed reply to the caller's callback, keeping no rating data of its own. Each query method
 * keeps its callback in a slot field, and a second query of the same kind gets
 * ResponseCode.RUNNING at once while that slot is set. Notify(IRequest) selects the slot by method
 * path, clears it, and calls the callback with the status code and the parsed reply, or null when
 * IsError is set. Server events are received and ignored.
 */
using System;
using Core.Logging;
using Core.Networks;
using AlleZo;
using ZalveRel;

namespace BelteDex.Impl
{
    class RatingsService : ServiceAbstract, IRatingsService
    {
        private const string GetRatingDistributionMethod = "/ratings/GetRatingDistribution";
        private const string GetRatingRecordsMethod = "/ratings/GetRatingRecords";
        private const string GetRatingRecordsForDivisionMethod = "/ratings/GetRatingRecordsForDivision";
        private const string GetRatingRecordsHaystackMethod = "/ratings/GetRatingRecordsHaystack";
        private const string GetFriendsRatingRecordsMethod = "/ratings/GetFriendsRatingRecords";

        /// <summary>
        /// A slot set by a query method stays non-null until Notify(IRequest) takes it for the
        /// matching path.
        /// </summary>
        private Action<int, GetRatingDistributionResponse> _onGetRatingDistributionResult;
        private Action<int, GetRecordsResponse> _onGetRecordsResult;
        /// <summary>
        /// The records, division and haystack slots share the reply type GetRecordsResponse but are
        /// separate fields, so these three queries can be pending at the same time.
        /// </summary>
        private Action<int, GetRecordsResponse> _onGetRecordsForDivisionResult;
        private Action<int, GetRecordsResponse> _onGetRecordsHaystackResult;
        private Action<int, GetRecordsResponse> _onGetFriendsRatingRecordsResult;

        private readonly ILog _log = LogManager.CreateLogger("Gizmo.RatingsService");

        public RatingsService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService) : base(socket, requestsWorker, sessionService)
        {
        }

        /// <summary>
        /// Example: calling this twice before the first reply makes the second callback run at once
        /// with RUNNING and null, and only the first callback later receives the distribution.
        /// </summary>
        public void GetRatingDistribution(uint ratingType, string region, Action<int, GetRatingDistributionResponse> callback)
        {
            if (_onGetRatingDistributionResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("get rating distribution is already running");
                return;
            }
            _onGetRatingDistributionResult = callback;

            var request = new GetRatingDistributionRequest{RatingType = ratingType, Region = region};
            // All queries in this class use the same metadata values and differ only in the method
            // path.
            var metadata = new RequestMetadata(GetRatingDistributionMethod, 200f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("get rating distribution {0}", requestData.ID);
        }

        /// <summary>
        /// skipNPrevRecords and limit are sent unchanged as SkipRecords and Limit. No range check
        /// is done here, so zero values reach the request as zero.
        /// </summary>
        public void GetRatingRecords(uint ratingType, uint skipNPrevRecords, uint limit, string region, Action<int, GetRecordsResponse> callback)
        {
            if (_onGetRecordsResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("get rating records is already running");
                return;
            }
            _onGetRecordsResult = callback;

            var request = new GetRecordsRequest{RatingType = ratingType, Region = region, SkipRecords = skipNPrevRecords, Limit = limit};
            var metadata = new RequestMetadata(GetRatingRecordsMethod, 200f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("get rating records {0}", requestData.ID);
        }

        public void GetRecordsForDivision(uint ratingType, uint division, uint limit, string region, Action<int, GetRecordsResponse> callback)
        {
            if (_onGetRecordsForDivisionResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("get records for division is already running");
                return;
            }
            _onGetRecordsForDivisionResult = callback;

            // The division number is passed through as Division without validation.
            var request = new GetRecordsForDivisionRequest {RatingType = ratingType, Region = region, Division = division, Limit = limit};
            var metadata = new RequestMetadata(GetRatingRecordsForDivisionMethod, 200f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("get records for division {0}", requestData.ID);
        }

        public void GetRecordsHaystack(uint ratingType, uint limit, string region, Action<int, GetRecordsResponse> callback)
        {
            if (_onGetRecordsHaystackResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("get records haystack is already running");
                return;
            }
            _onGetRecordsHaystackResult = callback;

            // Takes no user argument; UserID is filled from the current session instead, so the
            // request always names the session's signed-in user.
            var request = new GetRecordsHaystackRequest {RatingType = ratingType, Region = region, UserID = _sessionService.UserID, Limit = limit};
            var metadata = new RequestMetadata(GetRatingRecordsHaystackMethod, 200f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("get records haystack {0}", requestData.ID);
        }

        /// <summary>
        /// Ignores events, since this service has no server-pushed state to update.
        /// </summary>
        public override void Notify(Event serverEvent)
        {
        }

        /// <summary>
        /// Each case takes the slot, clears it and then calls it, so a callback can issue the same
        /// query again without being refused as RUNNING. A reply is parsed only when IsError is
        /// false.
        /// </summary>
        public override void Notify(IRequest request)
        {
            _log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);

            switch (request.Method)
            {
                case GetRatingDistributionMethod:
                    var distributionCallback = _onGetRatingDistributionResult;
                    _onGetRatingDistributionResult = null;
                    distributionCallback(request.Code, request.IsError ? null : GetRatingDistributionResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case GetRatingRecordsMethod:
                    var recordsCallback = _onGetRecordsResult;
                    _onGetRecordsResult = null;
                    recordsCallback(request.Code, request.IsError ? null : GetRecordsResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case GetRatingRecordsForDivisionMethod:
                    var divisionCallback = _onGetRecordsForDivisionResult;
                    _onGetRecordsForDivisionResult = null;
                    divisionCallback(request.Code, request.IsError ? null : GetRecordsResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case GetRatingRecordsHaystackMethod:
                    var haystackCallback = _onGetRecordsHaystackResult;
                    _onGetRecordsHaystackResult = null;
                    haystackCallback(request.Code, request.IsError ? null : GetRecordsResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case GetFriendsRatingRecordsMethod:
                    var friendsCallback = _onGetFriendsRatingRecordsResult;
                    _onGetFriendsRatingRecordsResult = null;
                    friendsCallback(request.Code, request.IsError ? null : GetRecordsResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                default:
                    // An unknown path is only logged, and no slot is cleared.
                    _log.WarnFormat("unknown ratings method {0}", request.Method);
                    break;
            }
        }

    }
}
