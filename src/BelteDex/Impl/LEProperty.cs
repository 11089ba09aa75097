/*
 * String keys for user id, user name and device token properties, kept as constants so every use
 * shares one spelling.
 */
namespace BelteDex.Impl
{
    public static class LEProperty
    {
        public const string user_id = "user_id";
        public const string user_name = "user_name";
        public const string device_token = "device_token";
    }
}
