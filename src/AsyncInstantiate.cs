/*
 * Tracks an instantiation job whose progress pools its own counters with those of its direct
 * children. isDone is set from outside and is not derived from the counts.
 */
using System.Collections.Generic;
using UnityEngine;

public class AsyncInstantiate : IGameAsyncOperation
{
    public Coroutine coroutine;
    public bool isDone = false;
    public int loadedCount = 0;
    public int totalCount = 1;
    public List<AsyncInstantiate> childs = new List<AsyncInstantiate>();
    private int Loaded
    {
        get
        {
            int loaded = loadedCount;
            childs.ForEach(i => loaded += i.loadedCount);
            return loaded;
        }
    }
    private int Total
    {
        get
        {
            int total = totalCount;
            childs.ForEach(i => total += i.totalCount);
            return total;
        }
    }
    public bool IsDone
    {
        get
        {
            return isDone;
        }
    }

    public float Progress
    {
        get
        {
            // Only direct children are counted, not their own children. For example, 1/1 with
            // children at 2/4 and 0/3 gives 3/8 = 0.375.
            return (float)Loaded / Total;
        }
    }
}
