/*
 * Session state: session, device and link tokens, the user id, a flag that stops storage updates,
 * plus link-token reset and session refresh.
 */
using System;

namespace BelteDex
{
    public interface ISession : IDisposable
    {
        string SessionToken { get; }
        string DeviceToken { get; }
        string LinkToken { get; }
        string UserID { get; }
        bool StopUpdateStorage { get; set; }
        void ResetLinkToken();
        void RefreshSession();
    }
}
