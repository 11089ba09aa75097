// Stands in for the Unity engine (UnityEngine.CoreModule): RectTransform.
namespace UnityEngine
{
    public class RectTransform : Transform
    {
    }
}
