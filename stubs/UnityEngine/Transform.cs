// Stands in for the Unity engine (UnityEngine.CoreModule): Transform.
namespace UnityEngine
{
    public class Transform : Component
    {
    }
}
