/*
 * Exposes a Unity ResourceRequest through IGameAsyncOperation; request must be assigned before
 * IsDone or Progress is read.
 */
using UnityEngine;

public class AsyncLoad : IGameAsyncOperation
{
    public ResourceRequest request;

    public bool IsDone
    {
        get
        {
            return request.isDone;
        }
    }

    public float Progress
    {
        get
        {
            return request.progress;
        }
    }
}
