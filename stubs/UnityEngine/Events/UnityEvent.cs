// Stands in for the Unity engine (UnityEngine.CoreModule): UnityEvent, the listeners a scene wires
// to an event. No scene wires any here, so Invoke calls nothing.
using System;

namespace UnityEngine.Events
{
    [Serializable]
    public class UnityEvent<T0>
    {
        public void Invoke(T0 arg0)
        {
        }
    }
}
