using JetBrains.Annotations;

/// <summary>
/// Window shown while the matchmaker looks for a game with friends; the restaurant stays visible
/// behind it.
/// </summary>
public class MatchmakingWindow : BaseWindow
{
    public override void OnClose()
    {
    }

    public override void UpdateWindow()
    {
    }

    /// <summary>
    /// The cancel button: the wait ends on the server too.
    /// </summary>
    [UsedImplicitly]
    public void Cancel()
    {
        GameApplication.RoomRunner.Matchmaker.Leave();
    }
}
