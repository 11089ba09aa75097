/*
 * Holds the settings for one request: method path and type, queue priority, whether a session
 * token is needed, whether to send via the web socket, delay, timeout, and a repeat budget that
 * DecRepeatAttempts counts down.
 */
namespace BelteDex.Impl
{
    internal class RequestMetadata
    {
        public RequestMetadata(string method, float priority, bool requiredSessionToken = true, uint repeatAttempts = 3, float delayTimeBetweenAttempts = 1, float timeout = 5,
            string methodType = "POST", bool sendViaWebSocket = false)
        {
            MethodPath = method;
            Priority = priority;
            RequiredSessionToken = requiredSessionToken;
            RepeatAttempts = repeatAttempts;
            DelayTimeBetweenAttempts = delayTimeBetweenAttempts;
            Timeout = timeout;
            // IsRepeatPossible starts false and can only become true through DecRepeatAttempts.
            IsRepeatPossible = false;
            MethodType = methodType;
            SendViaWebSocket = sendViaWebSocket;
        }


        /// <summary>
        /// Counts down without wrapping below zero. With the default of 3, the first call leaves 2
        /// and IsRepeatPossible true, the third call leaves 0 and false, and any further calls stay
        /// at 0.
        /// </summary>
        public void DecRepeatAttempts()
        {
            RepeatAttempts = RepeatAttempts > 0 ? RepeatAttempts - 1 : 0;
            IsRepeatPossible = RepeatAttempts != 0;
        }

        public string MethodType { get; set; }
        public string MethodPath { get; set; }
        public bool RequiredSessionToken { get; set; }
        /// <summary>
        /// Private, so the count can only change through DecRepeatAttempts.
        /// </summary>
        private uint RepeatAttempts { get; set; }
        public bool IsRepeatPossible { get; set; }
        public float Priority { get; set; }
        public bool SendViaWebSocket { get; set; }
        public float DelayTimeBetweenAttempts { get; set; }
        public float Timeout { get; set; }

    }
}
