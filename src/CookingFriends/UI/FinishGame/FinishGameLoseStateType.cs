/*
 * Options for the lose state shown at game finish; DontShow is the zero default.
 */
namespace CookingFriends.UI.FinishGame
{
    public enum FinishGameLoseStateType
    {
        DontShow,
        PlayFriends,
        Equipment,
        Interior,
        Recipes,
        SurveyRequest
    }
}
