/*
 * Abstract tutorial step base that adds no members beyond BaseTutorialStep.
 */
namespace CookingFriends.Tutorial.Steps
{
    public abstract class BaseKitchenEditStep<TParent> : BaseTutorialStep<TParent>
        where TParent : class
    {
        protected BaseKitchenEditStep()
        {
        }
    }
}
