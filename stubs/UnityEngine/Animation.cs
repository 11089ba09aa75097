// Stands in for the Unity engine (UnityEngine.AnimationModule): no animation plays here. The
// Animator remembers the state and parameters it was given; no state machine runs.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        private readonly HashSet<string> triggers = new HashSet<string>();
        private string state;

        public void Play(string stateName) => state = stateName;
        public void SetBool(string name, bool value) => bools[name] = value;
        public void SetTrigger(string name) => triggers.Add(name);
        public void ResetTrigger(string name) => triggers.Remove(name);

        /// <summary>Back to the default state with no parameters set.</summary>
        public void Rebind()
        {
            bools.Clear();
            triggers.Clear();
            state = null;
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
