// Stands in for the Unity engine (UnityEngine.CoreModule): ScriptableObject.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}
