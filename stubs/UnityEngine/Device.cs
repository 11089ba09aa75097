// Stands in for the Unity engine (UnityEngine.CoreModule, InputLegacyModule): what a device
// reports. This machine is taken as a portrait phone screen of fixed size with plenty of memory, no
// touch keyboard and no pointer pressed.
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
        public static Vector3 mousePosition => new Vector3(0f, 0f, 0f);
        public static bool GetMouseButtonDown(int button) => false;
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
