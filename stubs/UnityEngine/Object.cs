// Stands in for the Unity engine (UnityEngine.CoreModule): the base of every engine object.
namespace UnityEngine
{
    public class Object
    {
    }
}
