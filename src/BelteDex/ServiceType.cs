/*
 * Names the remote service an error came from, as used by the friends manager error event; None is
 * the zero default.
 */
namespace BelteDex
{
    public enum ServiceType : int
    {
        None,
        Invites,
        Friends,
        Notifications,
        Topics
    }
}
