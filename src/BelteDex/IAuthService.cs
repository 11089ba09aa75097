/*
 * Exposes authentication and registration outcomes as events, each carrying an integer result code
 * alongside the typed response message.
 */
using EvviVio;
using System;

namespace BelteDex
{
    public interface IAuthService : IDisposable
    {
        event Action<Int32, AuthResponse> OnAuthenticateResult;
        event Action<Int32, RegisterResponse> OnRegisterResult;
    }
}
