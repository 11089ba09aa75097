using BelvaTro;
using UnityEngine;

/// <summary>
/// The first scene's object. On Start it loads the ResourceAggregator asset, puts its managers in
/// the scene, hands every window, popup, panel and blocker to the WindowManager under its category,
/// and starts the application; once the game is ready the lobby's window replaces the loading window
/// and the tutorial goes on where the player left it.
/// </summary>
public class Bootstrap : MonoBehaviour
{
    private const string ResourceAggregatorPath = "ResourceAggregator";

    /// <summary>
    /// The steps a start can run, in the tutorial's order (the first level's arena steps too, which
    /// resume a level left unfinished); each step's conditions pick the one.
    /// </summary>
    private static readonly TutorialStepType[] TutorialEntrySteps =
    {
        TutorialStepType.GreetingStep, TutorialStepType.CharacterSelectionStep, TutorialStepType.CustomerServedStep,
        TutorialStepType.PreparedMeatStep, TutorialStepType.NewColaDeviceStep, TutorialStepType.MoveDeviceStep, TutorialStepType.StartLevelStep,
        TutorialStepType.MakeColaStep, TutorialStepType.BuyTableStep, TutorialStepType.CuttingSaladStep, TutorialStepType.GetBurgerKitchenBookStep
    };

    private void Start()
    {
        var resources = Resources.Load<ResourceAggregator>(ResourceAggregatorPath);
        foreach (var manager in resources.managers)
        {
            Instantiate(manager);
        }

        // The WindowManager registers itself as Game.Windows in its Awake.
        var windows = Game.Windows;
        resources.windows.ForEach(i => windows.InstantiateWindow(i.prefab, i.category));
        resources.popups.ForEach(i => windows.InstantiatePopup(i.prefab, i.category));
        resources.panels.ForEach(i => windows.InstantiatePanel(i.prefab, i.category));
        resources.blockers.ForEach(i => windows.InstantiateBlocker(i.prefab, i.category));

        // Setting the lobby's window hides the loading window and shows the panels of the lobby;
        // then the first tutorial step that can run starts (a new player's greeting arena).
        GameApplication.Instance.RunAddressResolver(() =>
        {
            windows.SetWindow<StoryWindow>();
            Game.Profile.Tutorial.ExecuteFirstTrue(TutorialEntrySteps);
        });
    }
}
