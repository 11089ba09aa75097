/*
 * Builds the request messages for registering, authenticating, and linking, unlinking or querying
 * social accounts. Each message is wrapped in a Request tagged with one of five method paths and
 * queued through the inherited AddRequest. Notify(IRequest) takes a finished request and matches
 * its Method against the same path constants. It parses RawResponse into the matching response
 * type and raises the corresponding event with the request's code. Register and Authenticate also
 * read the device id, device info and region from the shared AppSinglePoint app data.
 */
using System;
using Core.Logging;
using Core.App;
using Core.Networks;

namespace BelteDex.Impl
{
    internal class AuthService : ServiceAbstract, IAuthService
    {
        /// <summary>
        /// These path strings double as dispatch keys: Notify routes a finished request by
        /// comparing its Method against these same constants, so changing one here changes both the
        /// outgoing path and the case that handles its result.
        /// </summary>
        private const string RegisterMethod = "/auth/register";
        private const string AuthenticateMethod = "/auth/authenticate";
        private const string LinkSocialMethod = "/auth/linksocial";
        private const string UnlinkSocialMethod = "/auth/unlinksocial";
        private const string GetSocialInfoMethod = "/auth/getsocialinfo";

        #region Callbacks

        /// <summary>
        /// Each event starts with an empty handler, so Notify can raise it without a null check
        /// even when nothing has subscribed. The int is the request's Code, and the response
        /// argument is null whenever the request ended in error.
        /// </summary>
        public event Action<int, EvviVio.AuthResponse> OnAuthenticateResult = (code, r) => { };
        public event Action<int, EvviVio.RegisterResponse> OnRegisterResult = (code, r) => { };
        public event Action<int, EvviVio.LinkSocialResponse> OnLinkSocialResult = (code, r) => { };
        public event Action<int, EvviVio.UnlinkSocialResponse> OnUnlinkSocialResult = (code, r) => { };
        public event Action<int, EvviVio.GetSocialInfoResponse> OnGetSocialResult = (code, r) => { };

        #endregion

        private readonly ILog _log = LogManager.CreateLogger("Gizmo.AuthService");


        public AuthService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService) : base(socket, requestsWorker, sessionService)
        {
        }

        /// <summary>
        /// Sends exactly one credential, chosen in this order: social data if non-null, else the
        /// link token if non-empty, else the device token. For example, passing both socialData and
        /// a link token sends only the social entry. A null socialData with an empty link token
        /// falls back to the device token, even when that is empty too.
        /// </summary>
        public void Authenticate(string deviceToken, string linkToken, SocialData socialData)
        {
            // Copies every key/value pair from the app's device-info collection into the message's
            // map field, so the server receives the same entries the app holds.
            EvviVio.DeviceInfo info = new EvviVio.DeviceInfo();
            foreach (var kvp in AppSinglePoint.Instance.AppData.DeviceInfo)
            {
                info.DeviceInfo_.Add(kvp.Key, kvp.Value);
            }

            var req = new EvviVio.AuthRequest()
            {
                DeviceID = AppSinglePoint.Instance.AppData.DeviceId,
                DeviceInfo = info
            };

            if (socialData != null)
            {
                _log.Info("authenticate by social token.");
                req.Social = new EvviVio.AuthRequest.Types.SocialEntry()
                {
                    SocialType = socialData.SocialType,
                    SocialToken = socialData.SocialToken
                };
            }
            else if (!string.IsNullOrEmpty(linkToken))
            {
                _log.Info("authenticate by link token.");
                req.Link = new EvviVio.AuthRequest.Types.LinkEntry() { LinkToken = linkToken };
            }
            else
            {
                _log.Info("authenticate by device token.");
                req.Device = new EvviVio.AuthRequest.Types.DeviceEntry() { DeviceToken = deviceToken };
            }

            // Authentication and registration explicitly set SendViaWebSocket to false after
            // construction; the three social calls leave it as the RequestMetadata constructor set
            // it.
            RequestMetadata meta = new RequestMetadata(AuthenticateMethod, 10f, false);
            meta.SendViaWebSocket = false;
            var request = new Request(_socket, meta, req, this, _sessionService);
            // Authenticate is the only call here that passes true as AddRequest's second argument;
            // every other call passes false.
            AddRequest(request, true);
        }

        /// <summary>
        /// With socialData the request also carries a social entry; without it, only the device id,
        /// region text and device info are sent. SessionService calls this with null when it has no
        /// device token.
        /// </summary>
        public void Register(SocialData socialData)
        {
            EvviVio.DeviceInfo info = new EvviVio.DeviceInfo();
            foreach (var kvp in AppSinglePoint.Instance.AppData.DeviceInfo)
            {
                info.DeviceInfo_.Add(kvp.Key, kvp.Value);
            }

            var req = new EvviVio.RegisterRequest()
            {
                DeviceID = AppSinglePoint.Instance.AppData.DeviceId,
                Region = AppSinglePoint.Instance.AppData.Region.ToString(),
                DeviceInfo = info,
            };

            if (socialData != null)
            {
                _log.Info("register by social token.");
                req.Social = new EvviVio.RegisterRequest.Types.SocialEntry()
                {
                    SocialType = socialData.SocialType,
                    SocialToken = socialData.SocialToken
                };
            }

            RequestMetadata meta = new RequestMetadata(RegisterMethod, 5f, false);
            meta.SendViaWebSocket = false;
            var request = new Request(_socket, meta, req, this, _sessionService);
            AddRequest(request, false);
        }

        /// <summary>
        /// socialData must be non-null: its fields are read while the request is built, so a null
        /// throws NullReferenceException and nothing is queued.
        /// </summary>
        public void LinkSocial(SocialData socialData)
        {
            _log.Info("link social.");

            var req = new EvviVio.LinkSocialRequest()
            {
                SocialType = socialData.SocialType,
                SocialToken = socialData.SocialToken
            };

            RequestMetadata meta = new RequestMetadata(LinkSocialMethod, 15f, true);
            var request = new Request(_socket, meta, req, this, _sessionService);
            AddRequest(request, false);
        }

        public void UnlinkSocial(string socialType)
        {
            _log.Info("unlink social.");

            var req = new EvviVio.UnlinkSocialRequest()
            {
                SocialType = socialType
            };

            RequestMetadata meta = new RequestMetadata(UnlinkSocialMethod, 15f, true);
            var request = new Request(_socket, meta, req, this, _sessionService);
            AddRequest(request, false);
        }

        /// <summary>
        /// Same precondition as LinkSocial: a null socialData throws before any request is queued.
        /// </summary>
        public void GetSocialInfo(SocialData socialData)
        {
            _log.Info("get social info.");

            var req = new EvviVio.GetSocialInfoRequest()
            {
                SocialType = socialData.SocialType,
                SocialToken = socialData.SocialToken
            };

            RequestMetadata meta = new RequestMetadata(GetSocialInfoMethod, 15f, true);
            var request = new Request(_socket, meta, req, this, _sessionService);
            AddRequest(request, false);
        }

        #region OVERRIDE

        /// <summary>
        /// Events of this kind are ignored by this service.
        /// </summary>
        public override void Notify(AlleZo.Event ev)
        {
        }

        /// <summary>
        /// An error yields a null response passed along with the request's Code; otherwise
        /// RawResponse is parsed with the response type's protobuf parser. A Method matching none
        /// of the five paths only logs a warning and raises no event.
        /// </summary>
        public override void Notify(IRequest request)
        {
            _log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);

            switch (request.Method)
            {
                case AuthenticateMethod:
                    OnAuthenticateResult(request.Code, request.IsError ? null : EvviVio.AuthResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case RegisterMethod:
                    OnRegisterResult(request.Code, request.IsError ? null : EvviVio.RegisterResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case LinkSocialMethod:
                    OnLinkSocialResult(request.Code, request.IsError ? null : EvviVio.LinkSocialResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case UnlinkSocialMethod:
                    OnUnlinkSocialResult(request.Code, request.IsError ? null : EvviVio.UnlinkSocialResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                case GetSocialInfoMethod:
                    OnGetSocialResult(request.Code, request.IsError ? null : EvviVio.GetSocialInfoResponse.Parser.ParseFrom(request.RawResponse));
                    break;
                default:
                    _log.WarnFormat("unknown auth method {0}", request.Method);
                    break;
            }
        }

        #endregion
    }
}
