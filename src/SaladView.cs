/*
 * Salad view that registers its progress types with the arena window before the base setup, then
 * resets the timer and hides the timer and numeric indicators. On return it unregisters after the
 * base cleanup.
 */
using CookingFriends.UI.Arena;

public class SaladView : ProductViewAbstract
{
	public override void OnGetFromPool()
	{
		Game.Windows.GetWindow<ArenaWindow>().AddProductProgress(this, ProgressTypes);
		base.OnGetFromPool();
		progresses[ProgressType.Timer].Value = 0f;
		progresses[ProgressType.Timer].IsVisible = false;
		progresses[ProgressType.Numeric].IsVisible = false;
	}

	public override void OnReturnToPull()
	{
		base.OnReturnToPull();
		Game.Windows.GetWindow<ArenaWindow>().RemoveProductProgress(this, ProgressTypes);
	}
}
