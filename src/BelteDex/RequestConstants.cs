/*
 * HTTP header names used when building requests: content type, user agent, accept language,
 * request id, and the session token sent under Authorization.
 */
namespace BelteDex
{
    public static class RequestConstants
    {
        public const string REQUEST_HEADER_CONTENT_TYPE = "Content-Type";
        /// <summary>
        /// A custom header name carries the user agent instead of the standard User-Agent header.
        /// </summary>
        public const string REQUEST_HEADER_USER_AGENT = "Custom-User-Agent";
        public const string REQUEST_HEADER_ACCEPT_LANGUAGE = "Accept-Language";
        public const string REQUEST_HEADER_REQUEST_ID = "X-Request-Id";
        public const string REQUEST_HEADER_SESSION = "Authorization";
        public const string REQUEST_HEADER_CONNECTION = "Upgrade";
        public const string REQUEST_HEADER_UPGRADE = "Upgrade";
    }
}
