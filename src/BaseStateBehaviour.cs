/*
 * Mirrors the animator's current state into boolean parameters. Each time a state is entered, it
 * sets "Is<Name>" to true for the animation type whose name matches and false for all others.
 */
using System.Collections.Generic;
using UnityEngine;

public class BaseStateBehaviour : StateMachineBehaviour
{
    List<string> stateNames = new List<string>();
    List<string> booleanNames = new List<string>();

    void Awake()
    {
        // Covers every AnimationType from Idle up to but not including Count. For example, a state
        // named "Idle" pairs with the bool "IsIdle".
        for (var i = CharacterView.AnimationType.Idle; i < CharacterView.AnimationType.Count; i++)
        {
            stateNames.Add(i.ToString());
            booleanNames.Add("Is" + i.ToString());
        }
    }

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        for (var i = 0; i < stateNames.Count; i++)
        {
            animator.SetBool(booleanNames[i], stateInfo.IsName(stateNames[i]));
        }
    }
}
