using System;

namespace BelteDex
{
    public interface ITimingService
    {
        /// <summary>
        /// Raised once per GetTime: true when the server time was read, false otherwise.
        /// </summary>
        event Action<bool> OnTimeObtained;

        void GetTime();
    }
}
