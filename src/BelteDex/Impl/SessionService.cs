/*
 * Holds the session's device, link and session tokens and user id, loading them from app storage
 * at construction. They are saved back after a successful authenticate or register. SetAuth wires
 * the object to an AuthService's result events and must come before RefreshSession or Dispose,
 * both of which use that service. RefreshSession registers when no device token is known and
 * authenticates otherwise, and each result is reported through OnSessionInfoResult.
 */
using System;
using Core.App;
using Core.Logging;

namespace BelteDex.Impl
{
    internal class SessionService : ISession, IDisposable
    {
        private const string KeyDeviceToken = "EvviVioDeviceToken";
        private const string KeyLinkSocialToken = "EvviVioLinkToken";
        private const string KeySessionToken = "EvviVioSessionToken";
        private const string KeyUserId = "EvviVioUserID";

        private readonly ILog _log = LogManager.CreateLogger("Gizmo.SessionService");

        private AuthService _authService;

        /// <summary>
        /// Item1 is true only when a response arrived; Item2 is the result code of the auth or
        /// register request.
        /// </summary>
        public event Action<Tuple<bool, int>> OnSessionInfoResult = tupple => { };

        #region ISessionInfo

        public string SessionToken { get; private set; }

        public string DeviceToken { get; private set; }

        public string LinkToken { get; private set; }

        public string UserID { get; private set; }

        /// <summary>
        /// When true, successful results still update these properties but are not written to
        /// storage; ResetLinkToken writes to storage regardless of this flag.
        /// </summary>
        public bool StopUpdateStorage { get; set; }

        #endregion

        public SessionService()
        {
            // Missing keys default to empty strings, so on a first run DeviceToken is empty and
            // RefreshSession will register instead of authenticating.
            DeviceToken = AppSinglePoint.Instance.AppStorage.Get(KeyDeviceToken, string.Empty);
            LinkToken = AppSinglePoint.Instance.AppStorage.Get(KeyLinkSocialToken, string.Empty);
            UserID = AppSinglePoint.Instance.AppStorage.Get(KeyUserId, string.Empty);
            SessionToken = AppSinglePoint.Instance.AppStorage.Get(KeySessionToken, string.Empty);
        }

        public void ResetLinkToken()
        {
            LinkToken = string.Empty;
            AppSinglePoint.Instance.AppStorage.Add(KeyLinkSocialToken, LinkToken);
        }

        public void SetAuth(AuthService authService)
        {
            _authService = authService;
            _authService.OnAuthenticateResult += AuthService_OnAuthenticateResult;
            _authService.OnRegisterResult += AuthService_OnRegisterResult;
        }

        /// <summary>
        /// A null response means the request failed. On CUSTOM_USER_NOT_FOUND the values are
        /// cleared in memory only, so storage keeps the old ones, but the next RefreshSession sees
        /// an empty DeviceToken and registers anew. Any other failure leaves every value unchanged.
        /// </summary>
        private void AuthService_OnAuthenticateResult(int code, EvviVio.AuthResponse resp)
        {
            bool isSuccess = false;

            if (resp != null)
            {
                isSuccess = true;

                DeviceToken = resp.DeviceToken;
                SessionToken = resp.SessionToken;
                LinkToken = resp.LinkToken;
                UserID = resp.UserID;
                UpdateTokensInAppStorage();
            }
            else if (code == ResponseCode.CUSTOM_USER_NOT_FOUND)
            {
                DeviceToken = string.Empty;
                LinkToken = string.Empty;
                UserID = string.Empty;
                SessionToken = string.Empty;
            }

            OnSessionInfoResult(new Tuple<bool, int>(isSuccess, code));
        }

        /// <summary>
        /// A failed register leaves all tokens unchanged and reports false together with the code.
        /// </summary>
        private void AuthService_OnRegisterResult(int code, EvviVio.RegisterResponse resp)
        {
            bool isSuccess = false;

            if (resp != null)
            {
                isSuccess = true;

                DeviceToken = resp.DeviceToken;
                SessionToken = resp.SessionToken;
                LinkToken = resp.LinkToken;
                UserID = resp.UserID;
                UpdateTokensInAppStorage();
            }

            OnSessionInfoResult(new Tuple<bool, int>(isSuccess, code));
        }

        private void UpdateTokensInAppStorage()
        {
            if (StopUpdateStorage)
            {
                return;
            }

            AppSinglePoint.Instance.AppStorage.Add(KeyDeviceToken, DeviceToken);
            AppSinglePoint.Instance.AppStorage.Add(KeySessionToken, SessionToken);
            AppSinglePoint.Instance.AppStorage.Add(KeyUserId, UserID);
            AppSinglePoint.Instance.AppStorage.Add(KeyLinkSocialToken, LinkToken);
        }

        /// <summary>
        /// With stored device and link tokens, Authenticate takes its link-token path; with a
        /// device token but an empty link token, it takes the device-token path.
        /// </summary>
        public void RefreshSession()
        {
            if (string.IsNullOrEmpty(DeviceToken))
            {
                _authService.Register(null);
            }
            else
            {
                _authService.Authenticate(DeviceToken, LinkToken, null);
            }
        }

        /// <summary>
        /// Must follow SetAuth and run only once: when _authService is null, the first unsubscribe
        /// throws NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            _authService.OnAuthenticateResult -= AuthService_OnAuthenticateResult;
            _authService.OnRegisterResult -= AuthService_OnRegisterResult;

            _authService = null;
        }
    }
}
