/*
 * Keeps the client's copy of the shared profile data in step with the server and sends profile and
 * ad-watching requests through the request queue of the base class. Each request method stores its
 * callback in a slot field, builds a protobuf request and queues it. A second call while that slot
 * is set gets ResponseCode.RUNNING at once and sends nothing. When a request finishes,
 * Notify(IRequest) picks the case by method path, clears the slot, and calls the callback, first
 * applying any PDataDiff bytes the reply carries. Diffs from server events and from replies both
 * go through ApplyPDataDiff, which merges a diff only when its version is exactly one above the
 * stored version and otherwise refetches the whole profile with GetProfiles.
 */
using System;
using Core.Logging;
using Core.Networks;
using ValneVo;
using BelvaTro;
using AlleZo;
using TelteVio;
using BraroVo;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace BelteDex.Impl
{
    /// <summary>
    /// Keeps one pending callback per request kind, so each guarded request kind has at most one
    /// request from this service in flight at a time; GetProfiles is the only request without such
    /// a guard.
    /// </summary>
    class ProfileService : ServiceAbstract, IProfileService
    {
        /// <summary>
        /// Raised after every GetProfile reply: true when IsError was not set, false when it was.
        /// The empty default handler lets the class raise the event without a null check.
        /// </summary>
        public event Action<bool> OnPDataLoaded = r => { };
        /// <summary>
        /// Raised with the whole shared data and the diff just merged into it. The diff argument is
        /// null when a GetProfile reply replaced the data wholesale.
        /// </summary>
        public event Action<PDataShared, PDataShared> OnPDataSharedChanged = (pdata, pdataDiff) => { };

        /// <summary>
        /// These paths are sent with the requests and are also the case labels in Notify(IRequest),
        /// so changing one changes both where the request goes and how its reply is dispatched.
        /// </summary>
        private const string GetProfileMethod = "/profiles/GetProfile";
        private const string ChangeNameMethod = "/profiles/ChangeName";
        private const string ChangeLanguageMethod = "/profiles/ChangeLanguage";
        private const string ChangeRegionMethod = "/profiles/ChangeRegion";
        private const string SetRatingMethod = "/profiles/SetRating";
        private const string OnWatchingStartedMethod = "/ads/OnWatchingStarted";
        private const string OnWatchingEndedMethod = "/ads/OnWatchingEnded";
        private const string WipeProfileMethod = "/profiles/CheatWipeProfile";
        private const string GetUsersSettingsMethod = "/profiles/GetUsersSettings";

        /// <summary>
        /// Holds the current shared data together with its version, and each incoming diff is
        /// checked against that version.
        /// </summary>
        private readonly PDataWrapper<PDataShared> _pdataShared;
        /// <summary>
        /// Each callback field also works as a busy flag: it is non-null from the time its request
        /// is queued until Notify(IRequest) takes it for that method.
        /// </summary>
        private Action<int, ChangeNameResponse> _onChangeNameResult;
        private Action<int, ChangeLanguageResponse> _onChangeLanguageResult;
        private Action<int, ChangeRegionResponse> _onChangeRegionResult;
        private Action<int, SetRatingResponse> _onSetRatingResult;
        private Action<int, OnWatchingEndedResponse> _onAdsWatchingEndedResult;
        private Action<int, OnWatchingStartedResponse> _onAdsWatchingStartedResult;
        private Action<int, GetUsersSettingsResponse> _onGetUsersSettingsResult;
        private Action<int, WipeProfileResponse> _onWipeProfileResult;

        private readonly ILog _log = LogManager.CreateLogger("Gizmo.ProfileService");

        public ProfileService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService) 
            : base(socket, requestsWorker, sessionService)
        {
            _pdataShared = new PDataWrapper<PDataShared>();
        }

        /// <summary>
        /// Returns the object held by the wrapper. ApplyDiffShared changes this object in place, so
        /// a caller's reference keeps seeing later diffs until a GetProfile reply replaces the
        /// object.
        /// </summary>
        public PDataShared PDataShared
        {
            get { return _pdataShared.PData; }
        }

        public string UserID
        {
            // Read from the session service on every access; nothing is cached here.
            get { return _sessionService.UserID; }
        }

        /// <summary>
        /// Has no callback and no busy guard, so every call queues a request, including each call
        /// made by ApplyPDataDiff after a version gap. The result is reported only through
        /// OnPDataSharedChanged and OnPDataLoaded.
        /// </summary>
        public void GetProfiles()
        {
            var request = new GetProfileRequest();
            // Of these arguments, only the second one differs between the requests of this class
            // (75 here, 90, 100 or 121 elsewhere); all the other arguments are the same
            // everywhere.
            var metadata = new RequestMetadata(GetProfileMethod, 75f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("get profile {0}", requestData.ID);
        }

        public void OnAdsWatchingStarted(string transactionID, uint adsTypeID, Action<int, OnWatchingStartedResponse> callback)
        {
            // While a start report is pending, the caller gets RUNNING with a null response
            // synchronously. Its callback is not stored, so it is not called again for this
            // attempt.
            if (_onAdsWatchingStartedResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("on ads watching started is already running");
                return;
            }
            // The slot stays set until Notify(IRequest) handles the OnWatchingStarted reply, so
            // every later call before then takes the RUNNING path above.
            _onAdsWatchingStartedResult = callback;

            var request = new OnWatchingStartedRequest
            {
                TransactionID = transactionID,
                AdsTypeID = adsTypeID,
            };
            var metadata = new RequestMetadata(OnWatchingStartedMethod, 90f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("on ads watching started {0}", requestData.ID);
        }

        /// <summary>
        /// Has its own slot, separate from the start report, so an end report can be queued while a
        /// start report is still pending.
        /// </summary>
        public void OnAdsWatchingEnded(string transactionID, uint adsTypeID, uint watchResult, Action<int, OnWatchingEndedResponse> callback)
        {
            if (_onAdsWatchingEndedResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("on ads watching ended is already running");
                return;
            }
            _onAdsWatchingEndedResult = callback;

            var request = new OnWatchingEndedRequest
            {
                TransactionID = transactionID,
                AdsTypeID = adsTypeID,
                WatchResult = watchResult,
            };
            var metadata = new RequestMetadata(OnWatchingEndedMethod, 100f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("on ads watching ended {0}", requestData.ID);
        }

        /// <summary>
        /// Takes one user ID but sends a GetUsersSettings request, and hands the
        /// GetUsersSettingsResponse to the callback unchanged.
        /// </summary>
        public void GetUsersDetails(string userId, Action<int, GetUsersSettingsResponse> callback)
        {
            if (_onGetUsersSettingsResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("get user details already running");
                return;
            }
            _onGetUsersSettingsResult = callback;

            var request = new GetUsersSettingsRequest();
            // The request carries a list of users, and this method adds exactly one entry to it.
            request.Users.Add(new GetUsersSettingsRequest.Types.Entry {UserID = userId});
            var metadata = new RequestMetadata(GetUsersSettingsMethod, 121f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("get user details {0}", requestData.ID);
        }

        /// <summary>
        /// The reply may carry serialized diff bytes. Notify(IRequest) applies them to the shared
        /// data before calling this callback, so the callback already sees the updated PDataShared.
        /// </summary>
        public void ChangeName(string name, Action<int, ChangeNameResponse> callback)
        {
            if (_onChangeNameResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("change name is already running");
                return;
            }
            _onChangeNameResult = callback;

            var request = new ChangeNameRequest {Name = name};
            var metadata = new RequestMetadata(ChangeNameMethod, 100f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("change name {0}", requestData.ID);
        }

        /// <summary>
        /// Works like ChangeName with its own slot, so a region change and a name change can be
        /// pending together.
        /// </summary>
        public void ChangeRegion(string region, Action<int, ChangeRegionResponse> callback)
        {
            if (_onChangeRegionResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("change region is already running");
                return;
            }
            _onChangeRegionResult = callback;

            var request = new ChangeRegionRequest { Region = region };
            var metadata = new RequestMetadata(ChangeRegionMethod, 100f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("change region {0}", requestData.ID);
        }

        public void ChangeLanguage(string language, Action<int, ChangeLanguageResponse> callback)
        {
            if (_onChangeLanguageResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("change language is already running");
                return;
            }
            _onChangeLanguageResult = callback;

            var request = new ChangeLanguageRequest { Lang = language };
            var metadata = new RequestMetadata(ChangeLanguageMethod, 100f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("change language {0}", requestData.ID);
        }

        /// <summary>
        /// Its reply can also carry a diff, which is merged before the callback runs.
        /// </summary>
        public void SetRating(uint rating, Action<int, SetRatingResponse> callback)
        {
            if (_onSetRatingResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("set rating is already running");
                return;
            }
            _onSetRatingResult = callback;

            var request = new SetRatingRequest {Rating = rating};
            var metadata = new RequestMetadata(SetRatingMethod, 100f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("set rating {0}", requestData.ID);
        }
        

        /// <summary>
        /// Sends an empty request to the CheatWipeProfile path. This reply does not touch the local
        /// shared data; that data changes only through a later diff or a GetProfile reply.
        /// </summary>
        public void WipeProfileCheat(Action<int, WipeProfileResponse> callback)
        {
            if (_onWipeProfileResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn(" reset profile cheat already running");
                return;
            }
            _onWipeProfileResult = callback;

            var request = new WipeProfileRequest();
            var metadata = new RequestMetadata(WipeProfileMethod, 121f, true, 3u, 1f, 5f, "POST", false);
            var requestData = new Request(_socket, metadata, request, this, _sessionService);
            AddRequest(requestData, false);
            _log.DebugFormat("wipe profile {0}", requestData.ID);
        }



        /// <summary>
        /// Replaces, rather than patches, the stored shared data with the payload of the
        /// GizmoShared entry, and takes that entry's version as the new base for diffs. Other
        /// profile types in the map are ignored. A null response, which Notify passes when IsError
        /// is set, only logs the code and keeps the old data and version.
        /// </summary>
        private void OnProfileResult(int code, GetProfileResponse getProfileResponse)
        {
            if (getProfileResponse == null)
            {
                _log.ErrorFormat("failed to get profile {0}", code);
                return;
            }

            foreach (var profile in getProfileResponse.Profiles)
            {
                var profileItem = profile.Value;
                // The map key is a number cast to ProfileType; a number that matches no listed
                // case falls into default.
                var profileType = (ProfileType) profile.Key;

                switch (profileType)
                {
                    case ProfileType.GizmoShared:
                        _pdataShared.PData = PDataShared.Parser.ParseFrom(profileItem.Payload);
                        _pdataShared.Version = profileItem.Version;
                        // A null diff marks this as a full replacement rather than a merge.
                        OnPDataSharedChanged(_pdataShared.PData, null);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Handles only profile data diff events. The payload is parsed as PDataDiff and goes
        /// through the same version check as diffs carried in request replies.
        /// </summary>
        public override void Notify(Event serverEvent)
        {
            var eventType = serverEvent.Type;

            switch (eventType)
            {
                case EventType.EtprofilesPdataDiff:
                    ApplyPDataDiff(PDataDiff.Parser.ParseFrom(serverEvent.Payload));
                    break;
                default:
                    _log.WarnFormat("unsupported event type {0}", serverEvent.Type);
                    break;
            }
        }

        /// <summary>
        /// Example: with stored version 7, a GizmoShared entry of version 8 is merged and the
        /// version becomes 8. An entry of version 7 or 9 is not merged and instead causes a full
        /// GetProfiles, so a repeated or skipped diff is never mixed into the data. Each entry in
        /// one diff gets its own check.
        /// </summary>
        private void ApplyPDataDiff(PDataDiff diff)
        {
            if (diff == null)
            {
                return;
            }

            // Only the count of this list is read, so a single refetch covers any number of
            // mismatched entries.
            var needUpdateProfiles = new System.Collections.Generic.List<ProfileType>();

            foreach (var diffItem in diff.Diffs)
            {
                var profileType = (ProfileType) diffItem.Key;

                switch (profileType)
                {
                    case ProfileType.GizmoShared:
                        if (diffItem.Value.Version == _pdataShared.Version + 1)
                        {
                            var pdataSharedDiff = PDataShared.Parser.ParseFrom(diffItem.Value.Payload);
                            ApplyDiffShared(_pdataShared.PData, pdataSharedDiff);
                            // The payload is parsed before anything is written, so a payload that
                            // fails to parse throws before the data or the version changes.
                            _pdataShared.Version = diffItem.Value.Version;
                            OnPDataSharedChanged(_pdataShared.PData, pdataSharedDiff);
                        }
                        else
                        {
                            needUpdateProfiles.Add(ProfileType.GizmoShared);
                        }
                        break;
                    default:
                        _log.WarnFormat("unsupported pdata type {0}", diffItem.Key);
                        break;
                }
            }

            if(needUpdateProfiles.Count > 0)
            {
                // The reply to this refetch replaces the whole shared data and sets the version
                // that following diffs are checked against.
                GetProfiles();
            }
        }

        /// <summary>
        /// Merges field by field. The diff message lists in ChangedFields the protobuf field
        /// numbers it carries, and each listed field's value is copied onto pdata through protobuf
        /// reflection. Example: a list holding 2 and 5 copies the diff's fields 2 and 5 and leaves
        /// every other field of pdata as it was.
        /// </summary>
        private static void ApplyDiffShared(PDataShared pdata, PDataShared pdataDiff)
        {
            if (pdataDiff == null)
            {
                return;
            }

            // A parsed message alone cannot always tell a field set to its default value from a
            // field that was not sent, so this explicit list decides which fields are copied.
            var changedFields = pdataDiff.ChangedFields.ChangedFields_;

            foreach (var fieldIndex in changedFields)
            {
                // Each entry is a protobuf field number of PDataShared. FindFieldByNumber returns
                // null for a number the client does not know, and such a field is skipped.
                var field = PDataShared.Descriptor.FindFieldByNumber((int) fieldIndex);
                if (field == null)
                {
                    continue;
                }
                var value = field.Accessor.GetValue(pdataDiff);
                // The value is written into the existing pdata object, so holders of the
                // PDataShared reference see the change.
                field.Accessor.SetValue(pdata, value);
            }
        }

        /// <summary>
        /// Called when a queued request completes. It dispatches on the method path, frees that
        /// method's slot, and then parses the response unless IsError is set.
        /// </summary>
        public override void Notify(IRequest request)
        {
            _log.DebugFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);

            switch (request.Method)
            {
                case GetProfileMethod:
                    // A failed GetProfile passes null, which makes OnProfileResult keep the old
                    // data; OnPDataLoaded is raised afterwards in both cases with the success
                    // flag.
                    OnProfileResult(request.Code, request.IsError ? null : GetProfileResponse.Parser.ParseFrom(request.RawResponse));
                    OnPDataLoaded(!request.IsError);
                    break;
                case ChangeNameMethod:
                    // The slot is copied and cleared before the callback runs, so the callback can
                    // start another ChangeName without getting RUNNING.
                    var onChangeNameResult = _onChangeNameResult;
                    _onChangeNameResult = null;
                    var changeNameResponse = request.IsError ? null : ChangeNameResponse.Parser.ParseFrom(request.RawResponse);

                    // The reply's PDataDiff bytes are parsed and merged before the callback, and a
                    // version gap in them triggers GetProfiles, as it does for event diffs. Empty
                    // bytes parse to a diff with no entries, which changes nothing.
                    if (changeNameResponse != null && changeNameResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(changeNameResponse.PDataDiff));
                    }

                    // The callback gets the request's code and a null response when IsError was
                    // set.
                    onChangeNameResult(request.Code, changeNameResponse);
                    break;
                // Region, language and rating replies follow the same order as ChangeName: free
                // the slot, parse, apply any diff, then call back.
                case ChangeRegionMethod:
                    var onChangeRegionResult = _onChangeRegionResult;
                    _onChangeRegionResult = null;
                    var changeRegionResponse = request.IsError ? null : ChangeRegionResponse.Parser.ParseFrom(request.RawResponse);

                    if (changeRegionResponse != null && changeRegionResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(changeRegionResponse.PDataDiff));
                    }
                
                    onChangeRegionResult(request.Code, changeRegionResponse);
                    break;
                case ChangeLanguageMethod:
                    var onChangeLanguageResult = _onChangeLanguageResult;
                    _onChangeLanguageResult = null;
                    var changeLanguageResponse = request.IsError ? null : ChangeLanguageResponse.Parser.ParseFrom(request.RawResponse);

                    if (changeLanguageResponse != null && changeLanguageResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(changeLanguageResponse.PDataDiff));
                    }

                    onChangeLanguageResult(request.Code, changeLanguageResponse);
                    break;
                case SetRatingMethod:
                    var onSetRatingResult = _onSetRatingResult;
                    _onSetRatingResult = null;
                    var setRatingResponse = request.IsError ? null : SetRatingResponse.Parser.ParseFrom(request.RawResponse);

                    if (setRatingResponse != null && setRatingResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(setRatingResponse.PDataDiff));
                    }

                    onSetRatingResult(request.Code, setRatingResponse);
                    break;
                // This reply carries no diff handling and only reaches the callback.
                case GetUsersSettingsMethod:
                    var onGetUsersSettingsResult = _onGetUsersSettingsResult;
                    _onGetUsersSettingsResult = null;
                    var getUsersSettingsResponse = request.IsError ? null : GetUsersSettingsResponse.Parser.ParseFrom(request.RawResponse);
                    onGetUsersSettingsResult(request.Code, getUsersSettingsResponse);
                    break;
                // Ad start and end replies go straight to their callbacks, with null when IsError
                // is set.
                case OnWatchingStartedMethod:
                    var onAdsWatchingStartedResult = _onAdsWatchingStartedResult;
                    _onAdsWatchingStartedResult = null;
                    onAdsWatchingStartedResult(request.Code, 
                        request.IsError ? null : OnWatchingStartedResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case OnWatchingEndedMethod:
                    var onAdsWatchingEndedResult = _onAdsWatchingEndedResult;
                    _onAdsWatchingEndedResult = null;
                    onAdsWatchingEndedResult(request.Code,
                        request.IsError ? null : OnWatchingEndedResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                // Only the callback is called here; the local shared data is left as it is.
                case WipeProfileMethod:
                    var onWipeProfileResult = _onWipeProfileResult;
                    _onWipeProfileResult = null;
                    var wipeProfileResponse = request.IsError? null : WipeProfileResponse.Parser.ParseFrom(request.RawResponse);
                    onWipeProfileResult(request.Code, wipeProfileResponse);
                    break;
                default:
                    // A path with no case here is only logged, and no callback slot is touched.
                    _log.WarnFormat("unknown profile method {0}", request.Method);
                    break;
            }
        }
    }
}
