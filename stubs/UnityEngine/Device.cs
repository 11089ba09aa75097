// Stands in for the Unity engine (UnityEngine.CoreModule, InputLegacyModule): what a device
// reports. This machine is taken as a portrait phone screen of fixed size with plenty of memory, no
// touch keyboard and a pointer pressed only by Input.Tap.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width => 1080;
        public static int height => 1920;
        public static float dpi => 160f;
        public static Rect safeArea => new Rect(0f, 0f, width, height);
    }

    public static class SystemInfo
    {
        /// <summary>In megabytes.</summary>
        public static int systemMemorySize => 4096;
    }

    public static class QualitySettings
    {
        private static int level;

        public static int masterTextureLimit { get; set; }
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index) => level = index;
    }

    public static class Input
    {
        private static int tapFrame = -1;

        /// <summary>In pixels from the screen's lower left corner: where the last tap was.</summary>
        public static Vector3 mousePosition { get; private set; }

        /// <summary>True for the primary button in the one frame a tap is pressed.</summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && tapFrame == Time.frameCount;

        /// <summary>
        /// A tap at a screen position (pixels from the lower left corner), pressed for the next frame
        /// only, as a finger would (the start's taps file: "SECONDS Input.Tap(X, Y)").
        /// </summary>
        public static void Tap(float x, float y)
        {
            mousePosition = new Vector3(x, y, 0f);
            tapFrame = Time.frameCount + 1;
        }
    }

    public class TouchScreenKeyboard
    {
        public enum Status
        {
            Visible,
            Done,
            Canceled
        }

        private TouchScreenKeyboard()
        {
        }

        public static bool visible => false;
        public static bool hideInput { get; set; }
        public Status status { get; private set; }
    }
}
