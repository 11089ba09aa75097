/*
 * Tutorial condition that holds only while the application reports a first launch.
 */
namespace CookingFriends.Tutorial.Conditions
{
    public class FirstLaunchCondition : ICondition
    {
        public FirstLaunchCondition()
        {

        }

        public bool IsTrue()
        {
            return GameApplication.IsFirstLaunch;
        }
    }
}
