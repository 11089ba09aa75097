// Stands in for the Unity engine (UnityEngine.IMGUIModule): the immediate-mode debug GUI. Nothing is
// drawn here.
namespace UnityEngine
{
    public sealed class GUILayoutOption
    {
        internal GUILayoutOption()
        {
        }
    }

    public class GUIStyle
    {
    }

    public static class GUILayout
    {
        public static void Space(float pixels)
        {
        }

        public static GUILayoutOption Width(float width) => new GUILayoutOption();
        public static GUILayoutOption Height(float height) => new GUILayoutOption();
    }
}
