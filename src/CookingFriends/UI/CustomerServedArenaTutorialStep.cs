/*
 * Tutorial state that checks every frame whether the first customer has come within
 * showHeadDistance of its seat. When it has, the state dims the screen, shows the chef's speech
 * and listens for taps on the background. A tap while the speech is still running ends it at once.
 * The next tap completes the customer-served step and starts the prepared-meat step.
 */
namespace CookingFriends.UI {
using Animators;
using Arena;
using JetBrains.Annotations;
using BelvaTro;
using Tutorial.Steps;
using UnityEngine;
using UnityEngine.EventSystems;

public class CustomerServedArenaTutorialStep : BaseArenaTutorialState {
    [SerializeField] private ChiefHeadInfoPanel chiefHeadInfoPanel;
    [SerializeField] private GameObject tapToContinueObject;
    [SerializeField] private WindowsBackground windowsBackground;
    [SerializeField] private TransperencyITAnimator alphaBackground;
    
    [SerializeField] private float delayShowCheafHead = 0.4f;
    [SerializeField] private float showHeadDistance = 2f;
    
    /// <summary>
    /// Gates Update. It is set on open and cleared once the speech has been triggered or the state
    /// closes.
    /// </summary>
    private bool waitCustomer;

    public override void OnOpen() {
        waitCustomer = true;
        tapToContinueObject.gameObject.SetActive(false);
        alphaBackground.Reinitialize();
    }

    public override void OnClose() {
        waitCustomer = false;
        chiefHeadInfoPanel.Hide();
        windowsBackground.gameObject.SetActive(false);
        windowsBackground.OnClickDown -= OnClickDown;
    }

    public override void Execute(object[] args = null) { }

    [UsedImplicitly]
    private void Update() {
        if (!waitCustomer) {
            return;
        }

        var controller = Game.Room.Level.CustomerController;
        
        if (controller.AllCustomers.Count == 0) {
            return;
        }

        // Only the first customer in the list is tracked.
        var customer = controller.AllCustomers[0];
        var seatView = Game.Room.NetEntityManager.GetView<CustomerSeatView>(customer.Seat.Uid);
        var customerView = Game.Room.NetEntityManager.GetView<CustomerView>(customer.Uid);

        // The distance is in world units between the customer view and its seat view.
        float distance = Vector3.Distance(customerView.transform.position, seatView.transform.position);
        if (distance < showHeadDistance) {
            // Cleared right away so the speech and the click subscription happen only once per
            // open.
            waitCustomer = false;
            windowsBackground.gameObject.SetActive(true);

            string chiefText = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(TutorialStepType.CustomerServedStep,1);
            chiefHeadInfoPanel.Show(chiefHeadInfoPanel.transform.position, chiefText, delayShowCheafHead, OnEndChiefHead);
            alphaBackground.StartAnimation(null);
            
            // Removed again in OnClose.
            windowsBackground.OnClickDown += OnClickDown;
        }
    }
    
    private void OnEndChiefHead() {
        tapToContinueObject.gameObject.SetActive(true);
    }
    
    private void OnClickDown(PointerEventData obj) {
        // The first tap only skips the speech. Progress happens on a tap after the speech has
        // ended.
        if (chiefHeadInfoPanel.IsStarted) {
            chiefHeadInfoPanel.End(true);
            alphaBackground.EndAnimation();
            tapToContinueObject.gameObject.SetActive(true);
        }
        else {
            var cookMeat = Game.Profile.Tutorial.GetStep<CustomerServedStep>(TutorialStepType.CustomerServedStep);
            cookMeat.SetEnd();
            Game.Profile.Tutorial.AddStepToCompleted(TutorialStepType.CustomerServedStep);
            if (!Game.Profile.Tutorial.TryExecuteStep(TutorialStepType.PreparedMeatStep)) {
                Debug.LogError("It's bug. Need check!");
            }
        }
    }

}
}
