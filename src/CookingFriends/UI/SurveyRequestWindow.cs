using JetBrains.Annotations;

namespace CookingFriends.UI
{
    /// <summary>
    /// Asks the player to take the survey; going there marks it passed and opens its page.
    /// </summary>
    public class SurveyRequestWindow : BaseWindow
    {
        public override void OnClose()
        {
        }

        public override void UpdateWindow()
        {
        }

        [UsedImplicitly]
        public void GoSurvey()
        {
            Game.Windows.CloseTopPop();
            GameApplication.SurveyController.GoSurvey();
        }

        [UsedImplicitly]
        public void Close()
        {
            Game.Windows.CloseTopPop();
        }
    }
}
