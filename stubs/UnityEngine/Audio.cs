// Stands in for the Unity engine (UnityEngine.AudioModule): there is no sound here. Clips are blank,
// so a clip played once is over at once; a looping one plays until stopped.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        private bool started;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool isPlaying => started && loop;

        public void Play()
        {
            started = clip != null;
        }

        public void Stop()
        {
            started = false;
        }
    }
}
