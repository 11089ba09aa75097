/*
 * Names the left and right sides; Left is zero, Right is one.
 */
namespace CookingFriends.UI
{
    public enum Border
    {
        Left,
        Right
    }
}
