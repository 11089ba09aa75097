// Stands in for the Unity engine (UnityEngine.CoreModule): Coroutine and the yield instructions
// the game uses. EngineLoop.RunFrame resumes coroutines after Update: yield null (or any other
// value) waits one frame, WaitForSeconds waits in scaled time, WaitForSecondsRealtime in unscaled
// time, a yielded IEnumerator runs nested, a yielded Coroutine is waited for.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitFor;
        internal double resumeAt;
        internal int yieldFrame;
        internal bool done;

        internal Coroutine()
        {
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForSecondsRealtime
    {
        internal readonly float seconds;

        public WaitForSecondsRealtime(float time)
        {
            seconds = time;
        }
    }
}
