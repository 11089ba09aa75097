/*
 * An animation event handler that returns the linked character view to idle when the cut-product
 * animation ends.
 */
using UnityEngine;

public class CharacterAnimationEvents : MonoBehaviour
{
    [SerializeField]
    private CharacterView characterView = default;

    public void CutProductEndEvent()
    {
        characterView.SetIdle();
    }
}
