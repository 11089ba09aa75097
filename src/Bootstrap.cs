using UnityEngine;

/// <summary>
/// The first scene's object. On Start it loads the ResourceAggregator asset, puts its managers in
/// the scene, hands every window, popup, panel and blocker to the WindowManager under its category,
/// and starts the application; once the game is ready the lobby's window replaces the loading window.
/// </summary>
public class Bootstrap : MonoBehaviour
{
    private const string ResourceAggregatorPath = "ResourceAggregator";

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

        // Setting the lobby's window hides the loading window and shows the panels of the lobby.
        GameApplication.Instance.RunAddressResolver(() => windows.SetWindow<StoryWindow>());
    }
}
