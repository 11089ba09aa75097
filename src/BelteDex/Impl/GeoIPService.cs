/*
 * Requests geo data with a request message that has no fields set here, and returns the parsed
 * reply to one stored callback. GetGeoIP queues the request, and Notify(IRequest) clears the
 * callback and hands it the code and the parsed response.
 */
using Core.App;
using Core.Logging;
using Core.Networks;
using System;

namespace BelteDex.Impl
{
    internal class GeoIPService : ServiceAbstract, IGeoIPService
    {
        private const string GetGeoIpMethod = "/geoip/GetGeoDataByIP";

        private Action<int, MSGeoip.GetGeoDataByIPResponse> _onGeoIpResult;

        private readonly ILog _log = LogManager.CreateLogger("Gizmo.AuthService");

        public GeoIPService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService)
            : base(socket, requestsWorker, sessionService) { }

        public void GetGeoIP(Action<int, MSGeoip.GetGeoDataByIPResponse> callback)
        {
            // A second lookup while one is pending gets RUNNING and null at once, and nothing is
            // queued.
            if (_onGeoIpResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("get geo data by ip is already running");
                return;
            }

            _onGeoIpResult = callback;
            var geoipRequest = new MSGeoip.GetGeoDataByIPRequest();
            // Priority 50. The third argument sets RequiredSessionToken to false, so this is the
            // one request in these services that does not ask for a session token. Retries, delay
            // and timeout keep their defaults.
            var meta = new RequestMetadata(GetGeoIpMethod, 50, false);
            meta.SendViaWebSocket = false;
            var request = new Request(_socket, meta, geoipRequest, this, _sessionService);
            AddRequest(request);
            _log.InfoFormat("get geo data by ip {0}", request.ID);
        }

        public override void Notify(AlleZo.Event ev)
        {
        }

        public override void Notify(IRequest request)
        {
            _log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);

            switch (request.Method)
            {
                case GetGeoIpMethod:
                    // The response is parsed only on success. The pending slot is cleared first so
                    // another lookup can be made.
                    var onGeoIpResult = _onGeoIpResult;
                    _onGeoIpResult = null;
                    onGeoIpResult(request.Code, request.IsError ? null : MSGeoip.GetGeoDataByIPResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                default:
                    // An unknown path is only logged, and the pending callback is left in place.
                    _log.WarnFormat("unknown geoip method {0}", request.Method);
                    break;
            }
        }
    }
}
