/*
 * Displays cheese. It registers its progress indicators with the arena window while taken from the
 * pool and removes them on return, starting with Timer zeroed and both Timer and Numeric hidden.
 */
using CookingFriends.UI.Arena;
using BelvaTro;

public class CheeseView : ProductViewAbstract
{
    public override void OnGetFromPool()
    {
        Game.Windows.GetWindow<ArenaWindow>().AddProductProgress(this, this.ProgressTypes);
        base.OnGetFromPool();
        this.progresses[ProgressType.Timer].Value = 0;
        this.progresses[ProgressType.Timer].IsVisible = false;
        this.progresses[ProgressType.Numeric].IsVisible = false;
    }

    public override void OnReturnToPull()
    {
        base.OnReturnToPull();
        Game.Windows.GetWindow<ArenaWindow>().RemoveProductProgress(this, this.ProgressTypes);
    }
}
