/*
 * Links or unlinks a social account by a type string; linking can be forced onto the current
 * account, and both calls report a bool result.
 */
using System;

namespace BelteDex
{
    public interface ISocialService
    {
        void Link(string socialType, string socialToken, bool forceLinkToThisAccount, Action<bool> callback);
        void Unlink(string socialType, Action<bool> callback);
    }
}
