namespace Core.Context
{
    /// <summary>
    /// Codes a service hands to a callback without sending anything. AlreadyRunning has the value
    /// of ResponseCode.RUNNING.
    /// </summary>
    public static class Error
    {
        public const int AlreadyRunning = -3;
    }
}
