/*
 * Disposable web request: set headers, Post, then read the done state, error flag and text, status
 * code and raw response bytes; Reset clears it.
 */
using System;
using System.Collections.Generic;

namespace Core.Networks
{
    public interface IWebRequest : IDisposable
    {
        string Error { get;}
        long Code { get; }
        byte[] RawResponse { get; }
        bool IsError { get; }
        bool IsDone { get; }
        string Method { get; }

        void SetHeaders(Dictionary<string, string> headers);
        void Post();
        void Reset();
    }
}
