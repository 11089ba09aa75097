/*
 * Requests the full configuration, passing a map of uint config keys to uint values and receiving
 * an integer code with the response.
 */
using MimeVo;
using System;
using System.Collections.Generic;

namespace BelteDex
{
    public interface IConfigService : IDisposable
    {
        void GetFullConfig(IDictionary<uint, uint> configsInfo, Action<int, GetFullConfigResponse> callback);
    }
}
