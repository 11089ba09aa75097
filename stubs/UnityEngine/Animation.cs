// Stands in for the Unity engine (UnityEngine.AnimationModule): no animation plays here. No state
// machine runs, so the Animator's states and parameters are taken and dropped.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public void Play(string stateName)
        {
        }

        public void SetBool(string name, bool value)
        {
        }

        public void SetTrigger(string name)
        {
        }

        public void ResetTrigger(string name)
        {
        }

        public void Rebind()
        {
        }
    }

    public struct AnimatorStateInfo
    {
        /// <summary>No state machine runs here, so the info names no state.</summary>
        public bool IsName(string name) => false;
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }
    }
}
