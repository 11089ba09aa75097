/*
 * Sausage view that registers with the arena window before the base setup, then sets Timer and
 * TimerOver to zero and hides both. On return it unregisters after the base cleanup has run.
 */
using CookingFriends.UI.Arena;

public class SausageView : ProductViewAbstract
{
	public override void OnGetFromPool()
	{
		Game.Windows.GetWindow<ArenaWindow>().AddProductProgress(this, ProgressTypes);
		base.OnGetFromPool();
		progresses[ProgressType.Timer].Value = 0f;
		progresses[ProgressType.TimerOver].Value = 0f;
		progresses[ProgressType.Timer].IsVisible = false;
		progresses[ProgressType.TimerOver].IsVisible = false;
	}

	public override void OnReturnToPull()
	{
		base.OnReturnToPull();
		Game.Windows.GetWindow<ArenaWindow>().RemoveProductProgress(this, ProgressTypes);
	}
}
