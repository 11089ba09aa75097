// Stands in for the Unity engine (UnityEngine.CoreModule): MonoBehaviour.
namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
    }
}
