// Stands in for the Unity engine (UnityEngine.CoreModule): Component.
namespace UnityEngine
{
    public class Component : Object
    {
    }
}
