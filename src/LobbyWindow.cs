using JetBrains.Annotations;

/// <summary>
/// The developer window opened from the header's hidden dev button; back returns to the lobby.
/// </summary>
public class LobbyWindow : BaseWindow
{
    public override void OnClose()
    {
    }

    public override void UpdateWindow()
    {
    }

    [UsedImplicitly]
    public void Back()
    {
        Game.Windows.SetWindow<StoryWindow>();
    }
}
