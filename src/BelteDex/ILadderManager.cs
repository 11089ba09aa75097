using Google.Protobuf.Collections;
using ZalveRel;
using System;

namespace BelteDex
{
    public interface ILadderManager
    {
        event Action<int, string> OnLadderManagerError;
        event Action OnGetLadder;
        event Action OnCantGetLadder;

        /// <summary>
        /// Null until a ladder has been loaded.
        /// </summary>
        RepeatedField<GetRecordsResponse.Types.Entry> Ladder { get; }

        void GetLadder();
        void GetDefaultLadder();
    }
}
