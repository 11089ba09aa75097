// Stands in for the Unity engine (UnityEngine.UIModule): CanvasGroup, the shared transparency of a
// UI subtree. Nothing is drawn here.
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }
}
