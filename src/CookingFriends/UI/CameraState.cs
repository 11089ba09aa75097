namespace CookingFriends.UI
{
    /// <summary>
    /// Camera placement: Common over the restaurant, Game over a level, Tutorial over a tutorial
    /// level.
    /// </summary>
    public enum CameraState
    {
        Common = 0,
        Game = 1,
        Tutorial = 2
    }
}
