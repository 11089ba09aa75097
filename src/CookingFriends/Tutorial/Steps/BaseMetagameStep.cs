/*
 * Abstract tutorial step base that adds no members beyond BaseTutorialStep.
 */
namespace CookingFriends.Tutorial.Steps
{
    public abstract class BaseMetagameStep<TParent> : BaseTutorialStep<TParent>
        where TParent : class
    {
        protected BaseMetagameStep()
        {
        }
    }
}
