// Stands in for the Unity engine (UnityEngine.CoreModule): Behaviour.
namespace UnityEngine
{
    public class Behaviour : Component
    {
    }
}
