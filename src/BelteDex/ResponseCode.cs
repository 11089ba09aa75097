/*
 * Holds the integer status codes that service callbacks receive. The positive values follow HTTP
 * status numbering, with custom 6xx codes added, and zero and the negative values are internal to
 * the client.
 */
namespace BelteDex
{
    public class ResponseCode
    {
        public const int OK = 200;
        public const int BAD_REQUEST = 400;
        public const int FORBIDEN = 403;
        public const int NOT_FOUND = 404;
        public const int CONFLICT = 409;
        public const int NEED_UPDATE = 412;
        public const int INTERNAL_SERVER_ERROR = 500;

        public const int CUSTOM_USER_NOT_FOUND = 601;
        public const int CUSTOM_USER_BANNED = 602;
        public const int CUSTOM_AUTH_UNKNOWN_METHOD = 603;
        public const int CUSTOM_AUTH_SOCIAL_USER_NOT_FOUND = 604;

        public const int CUSTOM_INVITES_CODE_NOT_FOUND = 620;

        //internal response codes
        public const int DEFAULT = 0;
        public const int CANNOT_CONNECT_TO_DESTINATION_HOST_DATA= -1;

        //client usage
        public const int ABORTED = -2;
        /// <summary>
        /// A service passes this code to a callback at once, with a null response and nothing sent,
        /// when a request of the same kind is still pending.
        /// </summary>
        public const int RUNNING = -3;
        public const int FORCE_ABORTED = -4;

        public const int TIMEOUT = -5;

        public ResponseCode() { }
	}
}
