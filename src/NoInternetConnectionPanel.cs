using System;
using CookingFriends.UI;

/// <summary>
/// Banner shown over every window while the server is unreachable.
/// </summary>
public class NoInternetConnectionPanel : BasePanel
{
    private bool isReachable = true;

    public void OnServerReachabilityChanged(bool isReachable)
    {
        this.isReachable = isReachable;
        gameObject.SetActive(!isReachable);
        if (isReachable)
        {
            OnClose();
        }
        else
        {
            OnOpen();
        }
    }

    public override bool ShowInsideWindow<T>()
    {
        return ShowInsideWindow(typeof(T));
    }

    /// <summary>
    /// A window switch keeps the banner only while the server stays unreachable.
    /// </summary>
    public override bool ShowInsideWindow(Type windowType)
    {
        return !isReachable;
    }
}
