/*
 * Sends one full-config request through the shared request worker and hands the parsed reply to a
 * single stored callback. GetFullConfig stores the callback and queues a request that carries this
 * service as its listener. Notify(IRequest) receives the finished request, matches its method
 * path, clears the stored callback and invokes it with the code and the response.
 */
using Core.App;
using Core.Logging;
using Core.Networks;
using AlleZo;
using System;
using System.Collections.Generic;

namespace BelteDex.Impl
{
    internal class ConfigService : ServiceAbstract, IConfigService, IDisposable
    {
        private const string GetFullConfigMethod = "/config/GetFullConfig";
        
        private Action<int, MimeVo.GetFullConfigResponse> _onGetFullConfigResult;
        
        private readonly ILog _log = LogManager.CreateLogger("Gizmo.ConfigService");

        public ConfigService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService)
            : base(socket, requestsWorker, sessionService) { }


        public void GetFullConfig(IDictionary<uint, uint> configsInfo, Action<int, MimeVo.GetFullConfigResponse> callback)
        {
            // Only one full-config call may be pending at a time. While a callback is stored, a
            // second caller gets ResponseCode.RUNNING with a null response at once, nothing is
            // queued, and the first request carries on.
            if (_onGetFullConfigResult != null)
            {
                callback(ResponseCode.RUNNING, null);
                _log.Warn("get configs is already running");
                return;
            }
            
            _onGetFullConfigResult = callback;

            var fullConfigRequest = new MimeVo.GetFullConfigRequest();
            // Every entry of configsInfo is copied into the request's Crcs map.
            fullConfigRequest.Crcs.Add(configsInfo);
            // Priority 20. The other settings take the RequestMetadata defaults: a session token
            // is required, 3 repeat attempts, a delay of 1 between attempts, a timeout of 5, POST,
            // and not sent via the web socket.
            var meta = new RequestMetadata(GetFullConfigMethod, 20);
            var request = new Request(_socket, meta, fullConfigRequest, this, _sessionService);
            AddRequest(request);
            _log.InfoFormat("get configs {0}", request.ID);
        }

        public override void Notify(Event ev)
        {
        }

        public override void Notify(IRequest request)
        {
            _log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);

            switch (request.Method)
            {
                case GetFullConfigMethod:
                    // The response is parsed only when the request is not an error. The field is
                    // cleared beforehand so that a new call is accepted.
                    var onResult = _onGetFullConfigResult;
                    _onGetFullConfigResult = null;
                    onResult(request.Code, request.IsError ? null : MimeVo.GetFullConfigResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                default:
                    // An unmatched path only logs, and the stored callback stays set.
                    _log.WarnFormat("unknown config method {0}", request.Method);
                    break;
            }
        }
    }
}
