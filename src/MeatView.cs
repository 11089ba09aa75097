/*
 * Displays meat. It registers its progress indicators with the arena window while taken from the
 * pool and removes them on return, starting with the Timer and TimerOver indicators zeroed and
 * hidden.
 */
using CookingFriends.UI.Arena;
using BelvaTro;

public class MeatView : ProductViewAbstract
{
    public override void OnGetFromPool()
    {
        Game.Windows.GetWindow<ArenaWindow>().AddProductProgress(this, this.ProgressTypes);
        base.OnGetFromPool();
        this.progresses[ProgressType.Timer].Value = 0;
        this.progresses[ProgressType.TimerOver].Value = 0;
        this.progresses[ProgressType.Timer].IsVisible = false;
        this.progresses[ProgressType.TimerOver].IsVisible = false;
    }

    public override void OnReturnToPull()
    {
        base.OnReturnToPull();
        Game.Windows.GetWindow<ArenaWindow>().RemoveProductProgress(this, this.ProgressTypes);
    }
}
