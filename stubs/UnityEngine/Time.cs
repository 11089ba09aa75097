// Stands in for the Unity engine (UnityEngine.CoreModule): Time. EngineLoop.RunFrame sets it for
// each frame from the delta it is given; deltaTime is scaled by timeScale, realtimeSinceStartup is
// not.
namespace UnityEngine
{
    public static class Time
    {
        internal static double now;
        internal static double unscaledNow;

        public static float deltaTime { get; private set; }

        public static float realtimeSinceStartup
        {
            get { return (float)unscaledNow; }
        }

        public static int frameCount { get; private set; }

        public static float timeScale { get; set; } = 1f;

        internal static void Advance(float delta)
        {
            frameCount++;
            deltaTime = delta * timeScale;
            unscaledNow += delta;
            now += deltaTime;
        }

        internal static void Reset()
        {
            now = unscaledNow = 0;
            deltaTime = 0f;
            frameCount = 0;
            timeScale = 1f;
        }
    }
}
