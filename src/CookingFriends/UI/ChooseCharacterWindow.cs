/*
 * Character selection window. A prompt is shown until the player picks the boy or the girl. Each
 * pick moves the chosen figure to its start anchor and the other figure to its end anchor using
 * two fly animations, and shows the confirm button. Confirming sends the chosen character to the
 * server. A non-null reply marks the character-selection tutorial step as completed and starts the
 * customer-served step.
 */
namespace CookingFriends.UI {
using JetBrains.Annotations;
using DradeRix;
using BelvaTro;
using UnityEngine;


public class ChooseCharacterWindow: BaseWindow {
    [SerializeField] private ObjectFlyAnimationModule upAnimation;
    [SerializeField] private ObjectFlyAnimationModule downAnimation;

    [SerializeField] private Transform boyStartAnchor;
    [SerializeField] private Transform boyEndAnchor;
    [SerializeField] private Transform girlStartAnchor;
    [SerializeField] private Transform girlEndAnchor;
    
    [SerializeField] private GameObject boyObject;
    [SerializeField] private GameObject girlObject;

    [SerializeField] private GameObject chooseCharacterButtonObject;

    [SerializeField] private GameObject chooseTextObject;


    private CharacterViewTypeID currentCharacterType;

    
    public override void OnOpen() {
        base.OnOpen();
        chooseTextObject.SetActive(true);
        chooseCharacterButtonObject.gameObject.SetActive(false);
        // Starting from None makes the first pick swap the prompt for the confirm button.
        currentCharacterType = CharacterViewTypeID.None;

        upAnimation.Initialize(boyObject, boyStartAnchor.position, boyEndAnchor.position);
        downAnimation.Initialize(boyObject, boyEndAnchor.position, boyStartAnchor.position);


    }

    public override void OnClose() {
        
    }

    public override void UpdateWindow() {
        
    }

    private void OnChoose(CharacterViewTypeID characterType) {

        // Picking the character that is already selected is ignored, so the animations are not
        // restarted.
        if (currentCharacterType == characterType) {
            return;
        }

        if (currentCharacterType == CharacterViewTypeID.None) {
            chooseTextObject.SetActive(false);
            chooseCharacterButtonObject.gameObject.SetActive(true);
        }
        
        if (characterType == CharacterViewTypeID.Boy) {
            // Both animations start from the figures' current positions, so switching choice while
            // they are moving carries on from where the figures are.
            upAnimation.Initialize(boyObject, boyObject.transform.position, boyStartAnchor.position);
            downAnimation.Initialize(girlObject, girlObject.transform.position, girlEndAnchor.position);

        } else {
            upAnimation.Initialize(girlObject, girlObject.transform.position, girlStartAnchor.position);
            downAnimation.Initialize(boyObject, boyObject.transform.position, boyEndAnchor.position);
        }
        upAnimation.Start(true,true, false);
        downAnimation.Start(true,true, false);


        currentCharacterType = characterType;
    }

    [UsedImplicitly]
    public void OnChooseCharacter() {
        // The confirm button is only activated inside OnChoose, so a real choice has already been
        // made when this runs. The reply code is not checked; only a null response stops the
        // tutorial from advancing.
        Game.Gizmo.CfglService.SetCharacter((uint)currentCharacterType,
            (code, response) => {
                if (response != null) {
                    Game.Profile.Tutorial.AddStepToCompleted(TutorialStepType.CharacterSelectionStep);
                    if (!Game.Profile.Tutorial.TryExecuteStep(TutorialStepType.CustomerServedStep)) {
                        Debug.LogError("It's bug. Need check!");
                    }
                }
            });
    }
    [UsedImplicitly] 
    public void OnChooseGirl() {
        OnChoose(CharacterViewTypeID.Girl);
    }

    [UsedImplicitly] 
    public void OnChooseBoy() {
        OnChoose(CharacterViewTypeID.Boy);
    }
}
}
