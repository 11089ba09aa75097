// Stands in for the Unity engine (UnityEngine.CoreModule): GameObject.
namespace UnityEngine
{
    public class GameObject : Object
    {
    }
}
